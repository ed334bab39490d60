/*
 * Describes one product record, with its specification, image and supplier columns, as typed
 * properties plus name-keyed metadata that the base class's data machinery can read. Each public
 * property reads and writes a private field, and the field's initializer supplies the value an
 * unset object reports. The private constructor, reached only through Instance, registers every
 * property four ways in one fixed order: as an input SQL parameter with its SqlDbType, in an
 * ordered name list, in a name-to-caption table and in a name-to-CTableColumn table. Three columns
 * are also added to a query collection together with a named dictionary source. The string keys
 * spell the property names exactly, so renaming a property leaves its registrations under the old
 * key until every string is edited too.
 */
using System;
using System.Data;
using System.Collections ;
using EvlaRa.DataLib;
namespace PelteVio.Product
{
	/// <summary>
	/// The collections _propertycollection, _qurycollection, _list, _column_list and _arraylist are
	/// not declared in this class; the constructor assigns and fills them.
	/// </summary>
	public class CPara_50164 :CParaBase
	{
		/// <summary>
		/// Registered as an Int input parameter; because _ProductID has no initializer, an unset
		/// object reports 0.
		/// </summary>
		public int ProductID
		{
			set{_ProductID=value;}
			get{return this._ProductID;}
		}
		public int TypeID
		{
			set{_TypeID=value;}
			get{return this._TypeID;}
		}
		public int SchemeID
		{
			set{_SchemeID=value;}
			get{return this._SchemeID;}
		}
		public int TypeKindID
		{
			set{_TypeKindID=value;}
			get{return this._TypeKindID;}
		}
		public string GoodsCode
		{
			set{_GoodsCode=value;}
			get{return this._GoodsCode;}
		}
		public string HSCode
		{
			set{_HSCode=value;}
			get{return this._HSCode;}
		}
		public string HSName
		{
			set{_HSName=value;}
			get{return this._HSName;}
		}
		public string HsUnit
		{
			set{_HsUnit=value;}
			get{return this._HsUnit;}
		}
		public string GoodsCName
		{
			set{_GoodsCName=value;}
			get{return this._GoodsCName;}
		}
		public string GoodsEName
		{
			set{_GoodsEName=value;}
			get{return this._GoodsEName;}
		}
		/// <summary>
		/// Held as a string, yet registered as a DateTime parameter and as DateTime in its
		/// CTableColumn, so whatever text is assigned here is paired with a date-typed parameter;
		/// it starts as 1999-1-1.
		/// </summary>
		public string CreateDate
		{
			set{_CreateDate=value;}
			get{return this._CreateDate;}
		}
		public string EditDate
		{
			set{_EditDate=value;}
			get{return this._EditDate;}
		}
		public string CustGoodsCode
		{
			set{_CustGoodsCode=value;}
			get{return this._CustGoodsCode;}
		}
		public int ImageNum
		{
			set{_ImageNum=value;}
			get{return this._ImageNum;}
		}
		public int ProductCustID
		{
			set{_ProductCustID=value;}
			get{return this._ProductCustID;}
		}
		public string ProductCustName
		{
			set{_ProductCustName=value;}
			get{return this._ProductCustName;}
		}
		/// <summary>
		/// A single char registered as SqlDbType.Char; an unset object reports '0', not the default
		/// char value.
		/// </summary>
		public char ProductActive
		{
			set{_ProductActive=value;}
			get{return this._ProductActive;}
		}
		public string OpCode
		{
			set{_OpCode=value;}
			get{return this._OpCode;}
		}
		public string OpName
		{
			set{_OpName=value;}
			get{return this._OpName;}
		}
		/// <summary>
		/// OuterBulk, GrossWeight and NetWeight are decimals registered as SqlDbType.Decimal and
		/// start at 0.
		/// </summary>
		public decimal OuterBulk
		{
			set{_OuterBulk=value;}
			get{return this._OuterBulk;}
		}
		public decimal GrossWeight
		{
			set{_GrossWeight=value;}
			get{return this._GrossWeight;}
		}
		public decimal NetWeight
		{
			set{_NetWeight=value;}
			get{return this._NetWeight;}
		}
		/// <summary>
		/// Stored as a string of any length, but registered as a Char parameter and Char column
		/// type; it starts empty.
		/// </summary>
		public string ApproveStatus
		{
			set{_ApproveStatus=value;}
			get{return this._ApproveStatus;}
		}
		public int ProductSpecID
		{
			set{_ProductSpecID=value;}
			get{return this._ProductSpecID;}
		}
		public string SpecNo
		{
			set{_SpecNo=value;}
			get{return this._SpecNo;}
		}
		public string BarCode
		{
			set{_BarCode=value;}
			get{return this._BarCode;}
		}
		public string Color
		{
			set{_Color=value;}
			get{return this._Color;}
		}
		public string GoodsUnit
		{
			set{_GoodsUnit=value;}
			get{return this._GoodsUnit;}
		}
		/// <summary>
		/// An int registered as an Int parameter, and also tied to the DictCurrency source in both
		/// the query collection and its CTableColumn.
		/// </summary>
		public int FoBMoneyKind
		{
			set{_FoBMoneyKind=value;}
			get{return this._FoBMoneyKind;}
		}
		public string GoodsSpec
		{
			set{_GoodsSpec=value;}
			get{return this._GoodsSpec;}
		}
		public decimal FOBPrice
		{
			set{_FOBPrice=value;}
			get{return this._FOBPrice;}
		}
		public string PackageDesc
		{
			set{_PackageDesc=value;}
			get{return this._PackageDesc;}
		}
		public decimal ProfitMargin
		{
			set{_ProfitMargin=value;}
			get{return this._ProfitMargin;}
		}
		public string ImageName
		{
			set{_ImageName=value;}
			get{return this._ImageName;}
		}
		public string GoodsCDesc
		{
			set{_GoodsCDesc=value;}
			get{return this._GoodsCDesc;}
		}
		/// <summary>
		/// A string registered as a Char parameter and Char column type; it starts as an empty
		/// string.
		/// </summary>
		public string ImageGuid
		{
			set{_ImageGuid=value;}
			get{return this._ImageGuid;}
		}
		public string GoodsEDesc
		{
			set{_GoodsEDesc=value;}
			get{return this._GoodsEDesc;}
		}
		public int ImageSize
		{
			set{_ImageSize=value;}
			get{return this._ImageSize;}
		}
		/// <summary>
		/// Another date kept as text with the 1999-1-1 starting value, registered as DateTime like
		/// CreateDate and EditDate.
		/// </summary>
		public string ImageEditDate
		{
			set{_ImageEditDate=value;}
			get{return this._ImageEditDate;}
		}
		public int SupplyerID
		{
			set{_SupplyerID=value;}
			get{return this._SupplyerID;}
		}
		public string SupplyerName
		{
			set{_SupplyerName=value;}
			get{return this._SupplyerName;}
		}
		public string SupplyGoodsCode
		{
			set{_SupplyGoodsCode=value;}
			get{return this._SupplyGoodsCode;}
		}
		/// <summary>
		/// Backing fields: int and decimal fields start at 0, and every string field starts as an
		/// empty string, so an unset object never reports null for a string unless a caller assigns
		/// null, which the setters do not check.
		/// </summary>
		private int _ProductID;
		private int _TypeID;
		private int _SchemeID;
		private int _TypeKindID;
		private string _GoodsCode = "";
		private string _HSCode = "";
		private string _HSName = "";
		private string _HsUnit = "";
		private string _GoodsCName = "";
		private string _GoodsEName = "";
		/// <summary>
		/// The three date fields start as the text 1999-1-1 instead of empty, so an unset object
		/// still carries a date-shaped value for its DateTime parameters.
		/// </summary>
		private string _CreateDate = "1999-1-1";
		private string _EditDate = "1999-1-1";
		private string _CustGoodsCode = "";
		private int _ImageNum;
		private int _ProductCustID;
		private string _ProductCustName = "";
		private char _ProductActive = '0';
		private string _OpCode = "";
		private string _OpName = "";
		private decimal _OuterBulk;
		private decimal _GrossWeight;
		private decimal _NetWeight;
		private string _ApproveStatus = "";
		private int _ProductSpecID;
		private string _SpecNo = "";
		private string _BarCode = "";
		private string _Color = "";
		private string _GoodsUnit = "";
		private int _FoBMoneyKind;
		private string _GoodsSpec = "";
		private decimal _FOBPrice;
		private string _PackageDesc = "";
		private decimal _ProfitMargin;
		private string _ImageName = "";
		private string _GoodsCDesc = "";
		private string _ImageGuid = "";
		private string _GoodsEDesc = "";
		private int _ImageSize;
		private string _ImageEditDate = "1999-1-1";
		private int _SupplyerID;
		private string _SupplyerName = "";
		private string _SupplyGoodsCode = "";
		/// <summary>
		/// Private, so Instance is the only way to build one; it runs the same registration
		/// sequence on every construction, one block per property in declaration order.
		/// </summary>
		private CPara_50164()
		{
			// The parameter and query collections come from factory methods, while the three
			// lookup tables below are created new for each object.
			_propertycollection = ParaPropertyCollection.Instance() ;
			_qurycollection = CQueryParaCollection.Instance() ;
			// _list maps a property name to its CTableColumn and _column_list maps it to a display
			// caption; Hashtable keeps no order, so _arraylist is what records the registration
			// sequence of the names.
			_list = new Hashtable() ;
			_column_list = new Hashtable() ;
			_arraylist = new ArrayList() ;
			// Every block follows the same pattern: add the parameter unconditionally, then add
			// the name to the list and both tables only when absent. The tables start empty here
			// and each name appears once, so every check passes; without them, a repeated key
			// would make Hashtable.Add throw ArgumentException.
			_propertycollection.Add(new ParaProperty("ProductID",ParameterDirection.Input,SqlDbType.Int ));
			if (!_arraylist.Contains("ProductID"))
			{
				_arraylist.Add("ProductID");
			}
			if (!_column_list.ContainsKey("ProductID"))
			{
				_column_list.Add("ProductID","产品ID" ) ;
			}
			if (!_list.ContainsKey("ProductID"))
			{
				// CTableColumn receives the name, a source string that is empty for plain columns,
				// the type name as text and a number; the type text matches the SqlDbType given to
				// the parameter for the same name.
				_list.Add("ProductID", new CTableColumn("ProductID", "", "Int",1)) ;
			}
			_propertycollection.Add(new ParaProperty("TypeID",ParameterDirection.Input,SqlDbType.Int ));
			if (!_arraylist.Contains("TypeID"))
			{
				_arraylist.Add("TypeID");
			}
			if (!_column_list.ContainsKey("TypeID"))
			{
				_column_list.Add("TypeID","产品目录" ) ;
			}
			if (!_list.ContainsKey("TypeID"))
			{
				_list.Add("TypeID", new CTableColumn("TypeID", "", "Int",2)) ;
			}
			_propertycollection.Add(new ParaProperty("SchemeID",ParameterDirection.Input,SqlDbType.Int ));
			if (!_arraylist.Contains("SchemeID"))
			{
				_arraylist.Add("SchemeID");
			}
			if (!_column_list.ContainsKey("SchemeID"))
			{
				_column_list.Add("SchemeID","自定义方案" ) ;
			}
			if (!_list.ContainsKey("SchemeID"))
			{
				_list.Add("SchemeID", new CTableColumn("SchemeID", "", "Int",4)) ;
			}
			_propertycollection.Add(new ParaProperty("TypeKindID",ParameterDirection.Input,SqlDbType.Int ));
			if (!_arraylist.Contains("TypeKindID"))
			{
				_arraylist.Add("TypeKindID");
			}
			if (!_column_list.ContainsKey("TypeKindID"))
			{
				_column_list.Add("TypeKindID","产品种类" ) ;
			}
			if (!_list.ContainsKey("TypeKindID"))
			{
				_list.Add("TypeKindID", new CTableColumn("TypeKindID", "", "Int",5)) ;
			}
			_propertycollection.Add(new ParaProperty("GoodsCode",ParameterDirection.Input,SqlDbType.VarChar ));
			if (!_arraylist.Contains("GoodsCode"))
			{
				_arraylist.Add("GoodsCode");
			}
			if (!_column_list.ContainsKey("GoodsCode"))
			{
				_column_list.Add("GoodsCode","产品编码" ) ;
			}
			if (!_list.ContainsKey("GoodsCode"))
			{
				_list.Add("GoodsCode", new CTableColumn("GoodsCode", "", "VarChar",6)) ;
			}
			_propertycollection.Add(new ParaProperty("HSCode",ParameterDirection.Input,SqlDbType.VarChar ));
			if (!_arraylist.Contains("HSCode"))
			{
				_arraylist.Add("HSCode");
			}
			if (!_column_list.ContainsKey("HSCode"))
			{
				_column_list.Add("HSCode","海关编码" ) ;
			}
			if (!_list.ContainsKey("HSCode"))
			{
				_list.Add("HSCode", new CTableColumn("HSCode", "", "VarChar",7)) ;
			}
			_propertycollection.Add(new ParaProperty("HSName",ParameterDirection.Input,SqlDbType.VarChar ));
			if (!_arraylist.Contains("HSName"))
			{
				_arraylist.Add("HSName");
			}
			if (!_column_list.ContainsKey("HSName"))
			{
				_column_list.Add("HSName","报关品名" ) ;
			}
			if (!_list.ContainsKey("HSName"))
			{
				_list.Add("HSName", new CTableColumn("HSName", "", "VarChar",8)) ;
			}
			_propertycollection.Add(new ParaProperty("HsUnit",ParameterDirection.Input,SqlDbType.VarChar ));
			if (!_arraylist.Contains("HsUnit"))
			{
				_arraylist.Add("HsUnit");
			}
			if (!_column_list.ContainsKey("HsUnit"))
			{
				_column_list.Add("HsUnit","报关单位" ) ;
			}
			if (!_list.ContainsKey("HsUnit"))
			{
				_list.Add("HsUnit", new CTableColumn("HsUnit", "", "VarChar",9)) ;
			}
			_propertycollection.Add(new ParaProperty("GoodsCName",ParameterDirection.Input,SqlDbType.VarChar ));
			if (!_arraylist.Contains("GoodsCName"))
			{
				_arraylist.Add("GoodsCName");
			}
			if (!_column_list.ContainsKey("GoodsCName"))
			{
				_column_list.Add("GoodsCName","中文名称" ) ;
			}
			if (!_list.ContainsKey("GoodsCName"))
			{
				_list.Add("GoodsCName", new CTableColumn("GoodsCName", "", "VarChar",10)) ;
			}
			_propertycollection.Add(new ParaProperty("GoodsEName",ParameterDirection.Input,SqlDbType.VarChar ));
			if (!_arraylist.Contains("GoodsEName"))
			{
				_arraylist.Add("GoodsEName");
			}
			if (!_column_list.ContainsKey("GoodsEName"))
			{
				_column_list.Add("GoodsEName","英文名称" ) ;
			}
			if (!_list.ContainsKey("GoodsEName"))
			{
				_list.Add("GoodsEName", new CTableColumn("GoodsEName", "", "VarChar",11)) ;
			}
			// CreateDate is registered as DateTime while the property holds a string, so the date
			// type lives only in this metadata.
			_propertycollection.Add(new ParaProperty("CreateDate",ParameterDirection.Input,SqlDbType.DateTime));
			if (!_arraylist.Contains("CreateDate"))
			{
				_arraylist.Add("CreateDate");
			}
			if (!_column_list.ContainsKey("CreateDate"))
			{
				_column_list.Add("CreateDate","建档日期" ) ;
			}
			if (!_list.ContainsKey("CreateDate"))
			{
				_list.Add("CreateDate", new CTableColumn("CreateDate", "", "DateTime",12)) ;
			}
			_propertycollection.Add(new ParaProperty("EditDate",ParameterDirection.Input,SqlDbType.DateTime));
			if (!_arraylist.Contains("EditDate"))
			{
				_arraylist.Add("EditDate");
			}
			if (!_column_list.ContainsKey("EditDate"))
			{
				_column_list.Add("EditDate","编辑日期" ) ;
			}
			if (!_list.ContainsKey("EditDate"))
			{
				_list.Add("EditDate", new CTableColumn("EditDate", "", "DateTime",13)) ;
			}
			_propertycollection.Add(new ParaProperty("CustGoodsCode",ParameterDirection.Input,SqlDbType.VarChar ));
			if (!_arraylist.Contains("CustGoodsCode"))
			{
				_arraylist.Add("CustGoodsCode");
			}
			if (!_column_list.ContainsKey("CustGoodsCode"))
			{
				_column_list.Add("CustGoodsCode","客户货号" ) ;
			}
			if (!_list.ContainsKey("CustGoodsCode"))
			{
				_list.Add("CustGoodsCode", new CTableColumn("CustGoodsCode", "", "VarChar",14)) ;
			}
			// From here the number passed to CTableColumn no longer rises by one per property, and
			// some later properties share a number; the tables store it as given.
			_propertycollection.Add(new ParaProperty("ImageNum",ParameterDirection.Input,SqlDbType.Int ));
			if (!_arraylist.Contains("ImageNum"))
			{
				_arraylist.Add("ImageNum");
			}
			if (!_column_list.ContainsKey("ImageNum"))
			{
				_column_list.Add("ImageNum","图片数量" ) ;
			}
			if (!_list.ContainsKey("ImageNum"))
			{
				_list.Add("ImageNum", new CTableColumn("ImageNum", "", "Int",16)) ;
			}
			_propertycollection.Add(new ParaProperty("ProductCustID",ParameterDirection.Input,SqlDbType.Int ));
			if (!_arraylist.Contains("ProductCustID"))
			{
				_arraylist.Add("ProductCustID");
			}
			if (!_column_list.ContainsKey("ProductCustID"))
			{
				_column_list.Add("ProductCustID","所属客户" ) ;
			}
			if (!_list.ContainsKey("ProductCustID"))
			{
				_list.Add("ProductCustID", new CTableColumn("ProductCustID", "", "Int",18)) ;
			}
			// The caption stored for ProductCustName is the same text as for ProductCustID, so the
			// caption alone does not tell these two columns apart.
			_propertycollection.Add(new ParaProperty("ProductCustName",ParameterDirection.Input,SqlDbType.VarChar ));
			if (!_arraylist.Contains("ProductCustName"))
			{
				_arraylist.Add("ProductCustName");
			}
			if (!_column_list.ContainsKey("ProductCustName"))
			{
				_column_list.Add("ProductCustName","所属客户" ) ;
			}
			if (!_list.ContainsKey("ProductCustName"))
			{
				_list.Add("ProductCustName", new CTableColumn("ProductCustName", "", "VarChar",19)) ;
			}
			_propertycollection.Add(new ParaProperty("ProductActive",ParameterDirection.Input,SqlDbType.Char));
			if (!_arraylist.Contains("ProductActive"))
			{
				_arraylist.Add("ProductActive");
			}
			if (!_column_list.ContainsKey("ProductActive"))
			{
				_column_list.Add("ProductActive","产品激活" ) ;
			}
			if (!_list.ContainsKey("ProductActive"))
			{
				_list.Add("ProductActive", new CTableColumn("ProductActive", "", "Char",20)) ;
			}
			_propertycollection.Add(new ParaProperty("OpCode",ParameterDirection.Input,SqlDbType.VarChar ));
			if (!_arraylist.Contains("OpCode"))
			{
				_arraylist.Add("OpCode");
			}
			if (!_column_list.ContainsKey("OpCode"))
			{
				_column_list.Add("OpCode","操作员" ) ;
			}
			if (!_list.ContainsKey("OpCode"))
			{
				_list.Add("OpCode", new CTableColumn("OpCode", "", "VarChar",23)) ;
			}
			// As with the customer pair, OpName gets the same caption as OpCode; only the key
			// distinguishes them.
			_propertycollection.Add(new ParaProperty("OpName",ParameterDirection.Input,SqlDbType.VarChar ));
			if (!_arraylist.Contains("OpName"))
			{
				_arraylist.Add("OpName");
			}
			if (!_column_list.ContainsKey("OpName"))
			{
				_column_list.Add("OpName","操作员" ) ;
			}
			if (!_list.ContainsKey("OpName"))
			{
				_list.Add("OpName", new CTableColumn("OpName", "", "VarChar",24)) ;
			}
			_propertycollection.Add(new ParaProperty("OuterBulk",ParameterDirection.Input,SqlDbType.Decimal));
			if (!_arraylist.Contains("OuterBulk"))
			{
				_arraylist.Add("OuterBulk");
			}
			if (!_column_list.ContainsKey("OuterBulk"))
			{
				_column_list.Add("OuterBulk","体积" ) ;
			}
			if (!_list.ContainsKey("OuterBulk"))
			{
				_list.Add("OuterBulk", new CTableColumn("OuterBulk", "", "Decimal",24)) ;
			}
			_propertycollection.Add(new ParaProperty("GrossWeight",ParameterDirection.Input,SqlDbType.Decimal));
			if (!_arraylist.Contains("GrossWeight"))
			{
				_arraylist.Add("GrossWeight");
			}
			if (!_column_list.ContainsKey("GrossWeight"))
			{
				_column_list.Add("GrossWeight","毛重" ) ;
			}
			if (!_list.ContainsKey("GrossWeight"))
			{
				_list.Add("GrossWeight", new CTableColumn("GrossWeight", "", "Decimal",25)) ;
			}
			_propertycollection.Add(new ParaProperty("NetWeight",ParameterDirection.Input,SqlDbType.Decimal));
			if (!_arraylist.Contains("NetWeight"))
			{
				_arraylist.Add("NetWeight");
			}
			if (!_column_list.ContainsKey("NetWeight"))
			{
				_column_list.Add("NetWeight","净重" ) ;
			}
			if (!_list.ContainsKey("NetWeight"))
			{
				_list.Add("NetWeight", new CTableColumn("NetWeight", "", "Decimal",26)) ;
			}
			// Registered as Char although the property is a string of any length.
			_propertycollection.Add(new ParaProperty("ApproveStatus",ParameterDirection.Input,SqlDbType.Char));
			if (!_arraylist.Contains("ApproveStatus"))
			{
				_arraylist.Add("ApproveStatus");
			}
			if (!_column_list.ContainsKey("ApproveStatus"))
			{
				_column_list.Add("ApproveStatus","审批状态" ) ;
			}
			if (!_list.ContainsKey("ApproveStatus"))
			{
				_list.Add("ApproveStatus", new CTableColumn("ApproveStatus", "", "Char",28)) ;
			}
			_propertycollection.Add(new ParaProperty("ProductSpecID",ParameterDirection.Input,SqlDbType.Int ));
			if (!_arraylist.Contains("ProductSpecID"))
			{
				_arraylist.Add("ProductSpecID");
			}
			if (!_column_list.ContainsKey("ProductSpecID"))
			{
				_column_list.Add("ProductSpecID","规格ID" ) ;
			}
			if (!_list.ContainsKey("ProductSpecID"))
			{
				_list.Add("ProductSpecID", new CTableColumn("ProductSpecID", "", "Int",29)) ;
			}
			_propertycollection.Add(new ParaProperty("SpecNo",ParameterDirection.Input,SqlDbType.VarChar ));
			if (!_arraylist.Contains("SpecNo"))
			{
				_arraylist.Add("SpecNo");
			}
			if (!_column_list.ContainsKey("SpecNo"))
			{
				_column_list.Add("SpecNo","规格编码" ) ;
			}
			if (!_list.ContainsKey("SpecNo"))
			{
				_list.Add("SpecNo", new CTableColumn("SpecNo", "", "VarChar",31)) ;
			}
			_propertycollection.Add(new ParaProperty("BarCode",ParameterDirection.Input,SqlDbType.VarChar ));
			if (!_arraylist.Contains("BarCode"))
			{
				_arraylist.Add("BarCode");
			}
			if (!_column_list.ContainsKey("BarCode"))
			{
				_column_list.Add("BarCode","条形码" ) ;
			}
			if (!_list.ContainsKey("BarCode"))
			{
				_list.Add("BarCode", new CTableColumn("BarCode", "", "VarChar",32)) ;
			}
			_propertycollection.Add(new ParaProperty("Color",ParameterDirection.Input,SqlDbType.VarChar ));
			// Color is the first of three columns also added to _qurycollection, wrapped by
			// CQueryShowPara.Instance with the non-empty source DictColor. The same source, type
			// and number are repeated in its _list entry, so editing one copy without the other
			// leaves the two registrations disagreeing.
			_qurycollection.Add(CQueryShowPara.Instance(new CTableColumn("Color","DictColor", "VarChar",35))) ;
			if (!_arraylist.Contains("Color"))
			{
				_arraylist.Add("Color");
			}
			if (!_column_list.ContainsKey("Color"))
			{
				_column_list.Add("Color","颜色" ) ;
			}
			if (!_list.ContainsKey("Color"))
			{
				_list.Add("Color", new CTableColumn("Color", "DictColor", "VarChar",35)) ;
			}
			_propertycollection.Add(new ParaProperty("GoodsUnit",ParameterDirection.Input,SqlDbType.VarChar ));
			// GoodsUnit gets the DictNumUnt source, again written once for the query collection
			// and once for _list.
			_qurycollection.Add(CQueryShowPara.Instance(new CTableColumn("GoodsUnit","DictNumUnt", "VarChar",36))) ;
			if (!_arraylist.Contains("GoodsUnit"))
			{
				_arraylist.Add("GoodsUnit");
			}
			if (!_column_list.ContainsKey("GoodsUnit"))
			{
				_column_list.Add("GoodsUnit","单位" ) ;
			}
			if (!_list.ContainsKey("GoodsUnit"))
			{
				_list.Add("GoodsUnit", new CTableColumn("GoodsUnit", "DictNumUnt", "VarChar",36)) ;
			}
			_propertycollection.Add(new ParaProperty("FoBMoneyKind",ParameterDirection.Input,SqlDbType.Int ));
			// FoBMoneyKind is the only numeric column with a dictionary source; DictCurrency and
			// the Int type text appear in both the query and _list entries.
			_qurycollection.Add(CQueryShowPara.Instance(new CTableColumn("FoBMoneyKind","DictCurrency", "Int",37))) ;
			if (!_arraylist.Contains("FoBMoneyKind"))
			{
				_arraylist.Add("FoBMoneyKind");
			}
			if (!_column_list.ContainsKey("FoBMoneyKind"))
			{
				_column_list.Add("FoBMoneyKind","FOB币种" ) ;
			}
			if (!_list.ContainsKey("FoBMoneyKind"))
			{
				_list.Add("FoBMoneyKind", new CTableColumn("FoBMoneyKind", "DictCurrency", "Int",37)) ;
			}
			_propertycollection.Add(new ParaProperty("GoodsSpec",ParameterDirection.Input,SqlDbType.VarChar ));
			if (!_arraylist.Contains("GoodsSpec"))
			{
				_arraylist.Add("GoodsSpec");
			}
			if (!_column_list.ContainsKey("GoodsSpec"))
			{
				_column_list.Add("GoodsSpec","规格说明" ) ;
			}
			if (!_list.ContainsKey("GoodsSpec"))
			{
				_list.Add("GoodsSpec", new CTableColumn("GoodsSpec", "", "VarChar",38)) ;
			}
			_propertycollection.Add(new ParaProperty("FOBPrice",ParameterDirection.Input,SqlDbType.Decimal));
			if (!_arraylist.Contains("FOBPrice"))
			{
				_arraylist.Add("FOBPrice");
			}
			if (!_column_list.ContainsKey("FOBPrice"))
			{
				// FOBPrice is the one column whose caption is the same text as its key.
				_column_list.Add("FOBPrice","FOBPrice" ) ;
			}
			if (!_list.ContainsKey("FOBPrice"))
			{
				_list.Add("FOBPrice", new CTableColumn("FOBPrice", "", "Decimal",38)) ;
			}
			_propertycollection.Add(new ParaProperty("PackageDesc",ParameterDirection.Input,SqlDbType.VarChar ));
			if (!_arraylist.Contains("PackageDesc"))
			{
				_arraylist.Add("PackageDesc");
			}
			if (!_column_list.ContainsKey("PackageDesc"))
			{
				_column_list.Add("PackageDesc","包装说明" ) ;
			}
			if (!_list.ContainsKey("PackageDesc"))
			{
				_list.Add("PackageDesc", new CTableColumn("PackageDesc", "", "VarChar",39)) ;
			}
			_propertycollection.Add(new ParaProperty("ProfitMargin",ParameterDirection.Input,SqlDbType.Decimal));
			if (!_arraylist.Contains("ProfitMargin"))
			{
				_arraylist.Add("ProfitMargin");
			}
			if (!_column_list.ContainsKey("ProfitMargin"))
			{
				_column_list.Add("ProfitMargin","利润率" ) ;
			}
			if (!_list.ContainsKey("ProfitMargin"))
			{
				_list.Add("ProfitMargin", new CTableColumn("ProfitMargin", "", "Decimal",39)) ;
			}
			_propertycollection.Add(new ParaProperty("ImageName",ParameterDirection.Input,SqlDbType.VarChar ));
			if (!_arraylist.Contains("ImageName"))
			{
				_arraylist.Add("ImageName");
			}
			if (!_column_list.ContainsKey("ImageName"))
			{
				_column_list.Add("ImageName","图片名称" ) ;
			}
			if (!_list.ContainsKey("ImageName"))
			{
				_list.Add("ImageName", new CTableColumn("ImageName", "", "VarChar",39)) ;
			}
			_propertycollection.Add(new ParaProperty("GoodsCDesc",ParameterDirection.Input,SqlDbType.VarChar ));
			if (!_arraylist.Contains("GoodsCDesc"))
			{
				_arraylist.Add("GoodsCDesc");
			}
			if (!_column_list.ContainsKey("GoodsCDesc"))
			{
				_column_list.Add("GoodsCDesc","中文描述" ) ;
			}
			if (!_list.ContainsKey("GoodsCDesc"))
			{
				_list.Add("GoodsCDesc", new CTableColumn("GoodsCDesc", "", "VarChar",40)) ;
			}
			// ImageGuid is registered as Char, matching its Char column type, while the property
			// is a string.
			_propertycollection.Add(new ParaProperty("ImageGuid",ParameterDirection.Input,SqlDbType.Char));
			if (!_arraylist.Contains("ImageGuid"))
			{
				_arraylist.Add("ImageGuid");
			}
			if (!_column_list.ContainsKey("ImageGuid"))
			{
				_column_list.Add("ImageGuid","图片Guid值" ) ;
			}
			if (!_list.ContainsKey("ImageGuid"))
			{
				_list.Add("ImageGuid", new CTableColumn("ImageGuid", "", "Char",40)) ;
			}
			_propertycollection.Add(new ParaProperty("GoodsEDesc",ParameterDirection.Input,SqlDbType.VarChar ));
			if (!_arraylist.Contains("GoodsEDesc"))
			{
				_arraylist.Add("GoodsEDesc");
			}
			if (!_column_list.ContainsKey("GoodsEDesc"))
			{
				_column_list.Add("GoodsEDesc","英文描述" ) ;
			}
			if (!_list.ContainsKey("GoodsEDesc"))
			{
				_list.Add("GoodsEDesc", new CTableColumn("GoodsEDesc", "", "VarChar",41)) ;
			}
			_propertycollection.Add(new ParaProperty("ImageSize",ParameterDirection.Input,SqlDbType.Int ));
			if (!_arraylist.Contains("ImageSize"))
			{
				_arraylist.Add("ImageSize");
			}
			if (!_column_list.ContainsKey("ImageSize"))
			{
				_column_list.Add("ImageSize","图片大小" ) ;
			}
			if (!_list.ContainsKey("ImageSize"))
			{
				_list.Add("ImageSize", new CTableColumn("ImageSize", "", "Int",41)) ;
			}
			// ImageEditDate repeats the DateTime registration used for CreateDate and EditDate.
			_propertycollection.Add(new ParaProperty("ImageEditDate",ParameterDirection.Input,SqlDbType.DateTime));
			if (!_arraylist.Contains("ImageEditDate"))
			{
				_arraylist.Add("ImageEditDate");
			}
			if (!_column_list.ContainsKey("ImageEditDate"))
			{
				_column_list.Add("ImageEditDate","文件日期" ) ;
			}
			if (!_list.ContainsKey("ImageEditDate"))
			{
				_list.Add("ImageEditDate", new CTableColumn("ImageEditDate", "", "DateTime",42)) ;
			}
			_propertycollection.Add(new ParaProperty("SupplyerID",ParameterDirection.Input,SqlDbType.Int ));
			if (!_arraylist.Contains("SupplyerID"))
			{
				_arraylist.Add("SupplyerID");
			}
			if (!_column_list.ContainsKey("SupplyerID"))
			{
				_column_list.Add("SupplyerID","供应厂商" ) ;
			}
			if (!_list.ContainsKey("SupplyerID"))
			{
				_list.Add("SupplyerID", new CTableColumn("SupplyerID", "", "Int",52)) ;
			}
			_propertycollection.Add(new ParaProperty("SupplyerName",ParameterDirection.Input,SqlDbType.VarChar ));
			if (!_arraylist.Contains("SupplyerName"))
			{
				_arraylist.Add("SupplyerName");
			}
			if (!_column_list.ContainsKey("SupplyerName"))
			{
				_column_list.Add("SupplyerName","供应商名称" ) ;
			}
			if (!_list.ContainsKey("SupplyerName"))
			{
				_list.Add("SupplyerName", new CTableColumn("SupplyerName", "", "VarChar",53)) ;
			}
			// Last registration; after it _arraylist holds all 42 property names in declaration
			// order, and both Hashtables hold 42 keys.
			_propertycollection.Add(new ParaProperty("SupplyGoodsCode",ParameterDirection.Input,SqlDbType.VarChar ));
			if (!_arraylist.Contains("SupplyGoodsCode"))
			{
				_arraylist.Add("SupplyGoodsCode");
			}
			if (!_column_list.ContainsKey("SupplyGoodsCode"))
			{
				_column_list.Add("SupplyGoodsCode","厂商货号" ) ;
			}
			if (!_list.ContainsKey("SupplyGoodsCode"))
			{
				_list.Add("SupplyGoodsCode", new CTableColumn("SupplyGoodsCode", "", "VarChar",56)) ;
			}
		}
		/// <summary>
		/// Returns a new object on every call rather than a shared one, so each caller gets its own
		/// property values and its own lookup tables, and the whole registration sequence runs
		/// again each time.
		/// </summary>
		public static CPara_50164 Instance()
		{
			return new CPara_50164() ;
		}
	}
}
