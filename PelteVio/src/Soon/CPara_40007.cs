/*
 * Holds the values of one product detail row as a parameter object. Each column has a backing
 * field and a plain get/set property. The private constructor registers the same column names in
 * the metadata collections inherited from CParaBase. For every column it adds a ParaProperty with
 * a parameter direction and SqlDbType, appends the name to the ordered _arraylist, maps the name
 * to a label string in _column_list, and stores a CTableColumn under the name in _list. Callers
 * get an object through Instance(), which finishes that registration before any value is set, and
 * then fill the properties.
 */
using System;
using EvlaRa.DataLib;
using System.Data;
using System.Collections;


namespace PelteVio.Soon
{
    /// <summary>
    /// ZT_SoonProduct明细表
    ///		PelteVio.Soon
    /// </summary>
    public class CPara_40007: CParaBase
    {
        /// <summary>
        /// Each backing field is named like its property with a leading underscore. The constructor
        /// refers to columns only by the property-name strings, so renaming a property also means
        /// changing those strings in its registration block.
        /// </summary>
        private int _EditMode;
		private int _SoonProductID;
		private int _SoonID;
		/// <summary>
		/// String fields start as empty strings, so a new object returns "" rather than null until
		/// a setter runs. The setters accept null and store it as given.
		/// </summary>
		private string _ImportType="";
		private int _ImportBillID;
		private int _ImportDetailID;
		private int _ProductID;
		private int _SchemeID;
		private int _SpecID;
		private string _BarCode="";
		private string _GoodsCode="";
		private string _SpecNo="";
		private string _CustGoodsCode="";
		private string _GoodsCName="";
		private string _GoodsEName="";
		private string _GoodsSpec="";
		private string _GoodsUnit="";
		/// <summary>
		/// Quantities, prices and package dimensions are decimal to match the Decimal SqlDbType
		/// registered for them. Like the int fields, they default to zero.
		/// </summary>
		private decimal _GoodsNum; 
		private decimal _NumPerPiece; 
		private int _PieceNum;
		private decimal _UnitPrice; 
		/// <summary>
		/// TotalPrice is stored exactly as set. Nothing here computes it from GoodsNum and
		/// UnitPrice, so with GoodsNum 3 and UnitPrice 2.5 it stays 0 until a caller sets 7.5
		/// itself.
		/// </summary>
		private decimal _TotalPrice; 
		private decimal _PackageLeng; 
		private decimal _PackageWidth; 
		private decimal _PackageHigh; 
		/// <summary>
		/// PackageSize is a separate string and is never built from the three dimension fields
		/// above it.
		/// </summary>
		private string _PackageSize="";
		/// <summary>
		/// RecGuid, SpecGuid and SourceGUID are plain strings registered as Char parameters. No
		/// format is checked when they are set.
		/// </summary>
		private string _RecGuid="";
		private string _SpecGuid="";
		private int _LineColor;
		private int _SortID;
		private string _SourceGUID="";

		/// <summary>
		/// Every property below passes straight through to its field with no checks or side
		/// effects. Negative or out-of-range values reach the object unchanged.
		/// </summary>
		public int EditMode
		{
			get{return _EditMode;}
			set{_EditMode = value;}
		}
		/// <summary>
		/// SoonProductID is the only column whose ParaProperty uses ParameterDirection.InputOutput;
		/// every other column is registered as Input.
		/// </summary>
		public int SoonProductID
		{
			get{return _SoonProductID;}
			set{_SoonProductID = value;}
		}
		public int SoonID
		{
			get{return _SoonID;}
			set{_SoonID = value;}
		}
		public string ImportType
		{
			get{return _ImportType;}
			set{_ImportType = value;}
		}
		public int ImportBillID
		{
			get{return _ImportBillID;}
			set{_ImportBillID = value;}
		}
		public int ImportDetailID
		{
			get{return _ImportDetailID;}
			set{_ImportDetailID = value;}
		}
		public int ProductID
		{
			get{return _ProductID;}
			set{_ProductID = value;}
		}
		public int SchemeID
		{
			get{return _SchemeID;}
			set{_SchemeID = value;}
		}
		public int SpecID
		{
			get{return _SpecID;}
			set{_SpecID = value;}
		}
		public string BarCode
		{
			get{return _BarCode;}
			set{_BarCode = value;}
		}
		public string GoodsCode
		{
			get{return _GoodsCode;}
			set{_GoodsCode = value;}
		}
		public string SpecNo
		{
			get{return _SpecNo;}
			set{_SpecNo = value;}
		}
		public string CustGoodsCode
		{
			get{return _CustGoodsCode;}
			set{_CustGoodsCode = value;}
		}
		public string GoodsCName
		{
			get{return _GoodsCName;}
			set{_GoodsCName = value;}
		}
		public string GoodsEName
		{
			get{return _GoodsEName;}
			set{_GoodsEName = value;}
		}
		public string GoodsSpec
		{
			get{return _GoodsSpec;}
			set{_GoodsSpec = value;}
		}
		/// <summary>
		/// GoodsUnit is the one column also registered as a query field. It is also the only one
		/// whose CTableColumn has the non-empty second argument DictPackageUnt.
		/// </summary>
		public string GoodsUnit
		{
			get{return _GoodsUnit;}
			set{_GoodsUnit = value;}
		}
		public decimal GoodsNum
		{
			get{return _GoodsNum;}
			set{_GoodsNum = value;}
		}
		public decimal NumPerPiece
		{
			get{return _NumPerPiece;}
			set{_NumPerPiece = value;}
		}
		public int PieceNum 
		{
			get{return _PieceNum;}
			set{_PieceNum = value;}
		}
		public decimal UnitPrice
		{
			get{return _UnitPrice;}
			set{_UnitPrice = value;}
		}
		public decimal TotalPrice
		{
			get{return _TotalPrice;}
			set{_TotalPrice = value;}
		}
		public decimal PackageLeng
		{
			get{return _PackageLeng;}
			set{_PackageLeng = value;}
		}
		public decimal PackageWidth
		{
			get{return _PackageWidth;}
			set{_PackageWidth = value;}
		}
		public decimal PackageHigh
		{
			get{return _PackageHigh;}
			set{_PackageHigh = value;}
		}
		public string PackageSize
		{
			get{return _PackageSize;}
			set{_PackageSize = value;}
		}
		public string RecGuid
		{
			get{return _RecGuid;}
			set{_RecGuid = value;}
		}
		public string SpecGuid
		{
			get{return _SpecGuid;}
			set{_SpecGuid = value;}
		}
		public int LineColor
		{
			get{return _LineColor;}
			set{_LineColor = value;}
		}
		public int SortID
		{
			get{return _SortID;}
			set{_SortID = value;}
		}
		public string SourceGUID
		{
			get{return _SourceGUID;}
			set{_SourceGUID = value;}
		}
		
		#region 构造函数
        /// <summary>
        /// The constructor is private, so objects are created only through Instance(). Each call
        /// builds a fresh set of registrations for that object.
        /// </summary>
        private CPara_40007()
		{
		    // The two collections come from their own Instance() factories, while the three tables
		    // are created new for each object. None of the five fields is declared in this class,
		    // so they belong to CParaBase.
		    _propertycollection=ParaPropertyCollection.Instance();
			_qurycollection=CQueryParaCollection.Instance();
			_list=new Hashtable();
			_column_list=new Hashtable();
			_arraylist=new ArrayList();
			
			// The same registration steps repeat for every column. First the ParaProperty is
			// added; then the name goes to _arraylist, the label to _column_list and a
			// CTableColumn to _list, each only if the name is not already present.
			_propertycollection.Add(new ParaProperty("EditMode",ParameterDirection.Input,SqlDbType.Int));
			// The order of these blocks fixes the order of names in _arraylist, because
			// ArrayList.Add appends. Moving a block changes where that name sits in the list.
			if(!_arraylist.Contains("EditMode"))
			{
				_arraylist.Add("EditMode");
			}
			// The ContainsKey guards matter because Hashtable.Add throws ArgumentException on a
			// duplicate key. With the guards, a repeated name keeps its first entry instead of
			// failing. The ParaProperty add at the top of each block has no such check.
			if(!_column_list.ContainsKey("EditMode"))
			{
				_column_list.Add("EditMode","EditMode");
			}
			if(!_list.ContainsKey("EditMode"))
			{
				// CTableColumn takes the column name, a second string, the SqlDbType name as text,
				// and a number. In every block here that text matches the SqlDbType given to the
				// ParaProperty, e.g. "Int" with SqlDbType.Int.
				_list.Add("EditMode",new CTableColumn("EditMode","","Int",1));
			}
			
			// Adding a new column takes four steps: a field, a property, a block like this one
			// with a new name, and matching type text in its CTableColumn.
			_propertycollection.Add(new ParaProperty("SoonProductID",ParameterDirection.InputOutput,SqlDbType.Int));
			if(!_arraylist.Contains("SoonProductID"))
			{
				_arraylist.Add("SoonProductID");
			}
			if(!_column_list.ContainsKey("SoonProductID"))
			{
				// The label for SoonProductID is "ID" rather than the property name, so
				// _column_list maps names to separate label strings. EditMode is the only entry
				// mapped to its own name.
				_column_list.Add("SoonProductID","ID");
			}
			if(!_list.ContainsKey("SoonProductID"))
			{
				_list.Add("SoonProductID",new CTableColumn("SoonProductID","","Int",2));
			}
			
			_propertycollection.Add(new ParaProperty("SoonID",ParameterDirection.Input,SqlDbType.Int));
			if(!_arraylist.Contains("SoonID"))
			{
				_arraylist.Add("SoonID");
			}
			if(!_column_list.ContainsKey("SoonID"))
			{
				_column_list.Add("SoonID","快件主表ID");
			}
			if(!_list.ContainsKey("SoonID"))
			{
				_list.Add("SoonID",new CTableColumn("SoonID","","Int",3));
			}
			
			// ImportType is registered as Char, while the code and name columns registered further
			// down use VarChar.
			_propertycollection.Add(new ParaProperty("ImportType",ParameterDirection.Input,SqlDbType.Char));
			if(!_arraylist.Contains("ImportType"))
			{
				_arraylist.Add("ImportType");
			}
			if(!_column_list.ContainsKey("ImportType"))
			{
				_column_list.Add("ImportType","导入类型");
			}
			if(!_list.ContainsKey("ImportType"))
			{
				_list.Add("ImportType",new CTableColumn("ImportType","","Char",4));
			}
			
			_propertycollection.Add(new ParaProperty("ImportBillID",ParameterDirection.Input,SqlDbType.Int));
			if(!_arraylist.Contains("ImportBillID"))
			{
				_arraylist.Add("ImportBillID");
			}
			if(!_column_list.ContainsKey("ImportBillID"))
			{
				_column_list.Add("ImportBillID","导入主表ID");
			}
			if(!_list.ContainsKey("ImportBillID"))
			{
				_list.Add("ImportBillID",new CTableColumn("ImportBillID","","Int",5));
			}
			
			_propertycollection.Add(new ParaProperty("ImportDetailID",ParameterDirection.Input,SqlDbType.Int));
			if(!_arraylist.Contains("ImportDetailID"))
			{
				_arraylist.Add("ImportDetailID");
			}
			if(!_column_list.ContainsKey("ImportDetailID"))
			{
				_column_list.Add("ImportDetailID","导入明细ID");
			}
			if(!_list.ContainsKey("ImportDetailID"))
			{
				_list.Add("ImportDetailID",new CTableColumn("ImportDetailID","","Int",6));
			}
			
			_propertycollection.Add(new ParaProperty("ProductID",ParameterDirection.Input,SqlDbType.Int));
			if(!_arraylist.Contains("ProductID"))
			{
				_arraylist.Add("ProductID");
			}
			if(!_column_list.ContainsKey("ProductID"))
			{
				_column_list.Add("ProductID","产品");
			}
			if(!_list.ContainsKey("ProductID"))
			{
				_list.Add("ProductID",new CTableColumn("ProductID","","Int",7));
			}
			
			_propertycollection.Add(new ParaProperty("SchemeID",ParameterDirection.Input,SqlDbType.Int));
			if(!_arraylist.Contains("SchemeID"))
			{
				_arraylist.Add("SchemeID");
			}
			if(!_column_list.ContainsKey("SchemeID"))
			{
				_column_list.Add("SchemeID","产品属性方案");
			}
			if(!_list.ContainsKey("SchemeID"))
			{
				_list.Add("SchemeID",new CTableColumn("SchemeID","","Int",8));
			}
			
			_propertycollection.Add(new ParaProperty("SpecID",ParameterDirection.Input,SqlDbType.Int));
			if(!_arraylist.Contains("SpecID"))
			{
				_arraylist.Add("SpecID");
			}
			if(!_column_list.ContainsKey("SpecID"))
			{
				_column_list.Add("SpecID","规格");
			}
			if(!_list.ContainsKey("SpecID"))
			{
				_list.Add("SpecID",new CTableColumn("SpecID","","Int",9));
			}
			
			// Text columns from BarCode through GoodsUnit are registered as VarChar. All except
			// GoodsUnit have an empty second CTableColumn argument.
			_propertycollection.Add(new ParaProperty("BarCode",ParameterDirection.Input,SqlDbType.VarChar));
			if(!_arraylist.Contains("BarCode"))
			{
				_arraylist.Add("BarCode");
			}
			if(!_column_list.ContainsKey("BarCode"))
			{
				_column_list.Add("BarCode","产品条码");
			}
			if(!_list.ContainsKey("BarCode"))
			{
				_list.Add("BarCode",new CTableColumn("BarCode","","VarChar",10));
			}
			
			_propertycollection.Add(new ParaProperty("GoodsCode",ParameterDirection.Input,SqlDbType.VarChar));
			if(!_arraylist.Contains("GoodsCode"))
			{
				_arraylist.Add("GoodsCode");
			}
			if(!_column_list.ContainsKey("GoodsCode"))
			{
				_column_list.Add("GoodsCode","产品编号");
			}
			if(!_list.ContainsKey("GoodsCode"))
			{
				_list.Add("GoodsCode",new CTableColumn("GoodsCode","","VarChar",11));
			}
			
			_propertycollection.Add(new ParaProperty("SpecNo",ParameterDirection.Input,SqlDbType.VarChar));
			if(!_arraylist.Contains("SpecNo"))
			{
				_arraylist.Add("SpecNo");
			}
			if(!_column_list.ContainsKey("SpecNo"))
			{
				_column_list.Add("SpecNo","规格编号");
			}
			if(!_list.ContainsKey("SpecNo"))
			{
				_list.Add("SpecNo",new CTableColumn("SpecNo","","VarChar",12));
			}
			
			_propertycollection.Add(new ParaProperty("CustGoodsCode",ParameterDirection.Input,SqlDbType.VarChar));
			if(!_arraylist.Contains("CustGoodsCode"))
			{
				_arraylist.Add("CustGoodsCode");
			}
			if(!_column_list.ContainsKey("CustGoodsCode"))
			{
				_column_list.Add("CustGoodsCode","客户货号");
			}
			if(!_list.ContainsKey("CustGoodsCode"))
			{
				_list.Add("CustGoodsCode",new CTableColumn("CustGoodsCode","","VarChar",13));
			}
			
			_propertycollection.Add(new ParaProperty("GoodsCName",ParameterDirection.Input,SqlDbType.VarChar));
			if(!_arraylist.Contains("GoodsCName"))
			{
				_arraylist.Add("GoodsCName");
			}
			if(!_column_list.ContainsKey("GoodsCName"))
			{
				_column_list.Add("GoodsCName","中文名称");
			}
			if(!_list.ContainsKey("GoodsCName"))
			{
				_list.Add("GoodsCName",new CTableColumn("GoodsCName","","VarChar",14));
			}
			
			_propertycollection.Add(new ParaProperty("GoodsEName",ParameterDirection.Input,SqlDbType.VarChar));
			if(!_arraylist.Contains("GoodsEName"))
			{
				_arraylist.Add("GoodsEName");
			}
			if(!_column_list.ContainsKey("GoodsEName"))
			{
				_column_list.Add("GoodsEName","英文名称");
			}
			if(!_list.ContainsKey("GoodsEName"))
			{
				_list.Add("GoodsEName",new CTableColumn("GoodsEName","","VarChar",15));
			}
			
			_propertycollection.Add(new ParaProperty("GoodsSpec",ParameterDirection.Input,SqlDbType.VarChar));
			if(!_arraylist.Contains("GoodsSpec"))
			{
				_arraylist.Add("GoodsSpec");
			}
			if(!_column_list.ContainsKey("GoodsSpec"))
			{
				_column_list.Add("GoodsSpec","规格说明");
			}
			if(!_list.ContainsKey("GoodsSpec"))
			{
				_list.Add("GoodsSpec",new CTableColumn("GoodsSpec","","VarChar",16));
			}
			
			_propertycollection.Add(new ParaProperty("GoodsUnit",ParameterDirection.Input,SqlDbType.VarChar));
			// GoodsUnit is also added to _qurycollection through CQueryShowPara.Instance. Its
			// CTableColumn there is built from the same arguments as the one stored in _list
			// below, but it is a separate object.
			_qurycollection.Add(CQueryShowPara.Instance(new CTableColumn("GoodsUnit","DictPackageUnt","VarChar",17)));
			if(!_arraylist.Contains("GoodsUnit"))
			{
				_arraylist.Add("GoodsUnit");
			}
			if(!_column_list.ContainsKey("GoodsUnit"))
			{
				_column_list.Add("GoodsUnit","单位");
			}
			if(!_list.ContainsKey("GoodsUnit"))
			{
				_list.Add("GoodsUnit",new CTableColumn("GoodsUnit","DictPackageUnt","VarChar",17));
			}
			
			// The quantity, price and dimension columns from here on are registered with
			// SqlDbType.Decimal and the text "Decimal", matching their decimal fields.
			_propertycollection.Add(new ParaProperty("GoodsNum",ParameterDirection.Input,SqlDbType.Decimal));
			if(!_arraylist.Contains("GoodsNum"))
			{
				_arraylist.Add("GoodsNum");
			}
			if(!_column_list.ContainsKey("GoodsNum"))
			{
				_column_list.Add("GoodsNum","商品数量");
			}
			if(!_list.ContainsKey("GoodsNum"))
			{
				_list.Add("GoodsNum",new CTableColumn("GoodsNum","","Decimal",19));
			}
			
			_propertycollection.Add(new ParaProperty("NumPerPiece",ParameterDirection.Input,SqlDbType.Decimal));
			if(!_arraylist.Contains("NumPerPiece"))
			{
				_arraylist.Add("NumPerPiece");
			}
			if(!_column_list.ContainsKey("NumPerPiece"))
			{
				_column_list.Add("NumPerPiece","每件数量");
			}
			if(!_list.ContainsKey("NumPerPiece"))
			{
				_list.Add("NumPerPiece",new CTableColumn("NumPerPiece","","Decimal",20));
			}
			
			// PieceNum is an int registered as Int, unlike GoodsNum and NumPerPiece. Nothing here
			// checks that PieceNum times NumPerPiece equals GoodsNum; for example, 4 pieces of 2.5
			// each next to a GoodsNum of 9 is accepted.
			_propertycollection.Add(new ParaProperty("PieceNum",ParameterDirection.Input,SqlDbType.Int));
			if(!_arraylist.Contains("PieceNum"))
			{
				_arraylist.Add("PieceNum");
			}
			if(!_column_list.ContainsKey("PieceNum"))
			{
				_column_list.Add("PieceNum","件数");
			}
			if(!_list.ContainsKey("PieceNum"))
			{
				_list.Add("PieceNum",new CTableColumn("PieceNum","","Int",21));
			}
			
			_propertycollection.Add(new ParaProperty("UnitPrice",ParameterDirection.Input,SqlDbType.Decimal));
			if(!_arraylist.Contains("UnitPrice"))
			{
				_arraylist.Add("UnitPrice");
			}
			if(!_column_list.ContainsKey("UnitPrice"))
			{
				_column_list.Add("UnitPrice","单价");
			}
			if(!_list.ContainsKey("UnitPrice"))
			{
				_list.Add("UnitPrice",new CTableColumn("UnitPrice","","Decimal",29));
			}
			
			// TotalPrice is registered like any other input column. It gets no derived value from
			// the UnitPrice registration above it.
			_propertycollection.Add(new ParaProperty("TotalPrice",ParameterDirection.Input,SqlDbType.Decimal));
			if(!_arraylist.Contains("TotalPrice"))
			{
				_arraylist.Add("TotalPrice");
			}
			if(!_column_list.ContainsKey("TotalPrice"))
			{
				_column_list.Add("TotalPrice","小计");
			}
			if(!_list.ContainsKey("TotalPrice"))
			{
				_list.Add("TotalPrice",new CTableColumn("TotalPrice","","Decimal",30));
			}
			
			_propertycollection.Add(new ParaProperty("PackageLeng",ParameterDirection.Input,SqlDbType.Decimal));
			if(!_arraylist.Contains("PackageLeng"))
			{
				_arraylist.Add("PackageLeng");
			}
			if(!_column_list.ContainsKey("PackageLeng"))
			{
				_column_list.Add("PackageLeng","外包装长");
			}
			if(!_list.ContainsKey("PackageLeng"))
			{
				_list.Add("PackageLeng",new CTableColumn("PackageLeng","","Decimal",31));
			}
			
			_propertycollection.Add(new ParaProperty("PackageWidth",ParameterDirection.Input,SqlDbType.Decimal));
			if(!_arraylist.Contains("PackageWidth"))
			{
				_arraylist.Add("PackageWidth");
			}
			if(!_column_list.ContainsKey("PackageWidth"))
			{
				_column_list.Add("PackageWidth","外包装宽");
			}
			if(!_list.ContainsKey("PackageWidth"))
			{
				_list.Add("PackageWidth",new CTableColumn("PackageWidth","","Decimal",32));
			}
			
			_propertycollection.Add(new ParaProperty("PackageHigh",ParameterDirection.Input,SqlDbType.Decimal));
			if(!_arraylist.Contains("PackageHigh"))
			{
				_arraylist.Add("PackageHigh");
			}
			if(!_column_list.ContainsKey("PackageHigh"))
			{
				_column_list.Add("PackageHigh","外包装高");
			}
			if(!_list.ContainsKey("PackageHigh"))
			{
				_list.Add("PackageHigh",new CTableColumn("PackageHigh","","Decimal",33));
			}
			
			// PackageSize is registered as VarChar on its own, separate from the three Decimal
			// dimension columns before it.
			_propertycollection.Add(new ParaProperty("PackageSize",ParameterDirection.Input,SqlDbType.VarChar));
			if(!_arraylist.Contains("PackageSize"))
			{
				_arraylist.Add("PackageSize");
			}
			if(!_column_list.ContainsKey("PackageSize"))
			{
				_column_list.Add("PackageSize","外包装尺寸(CM)");
			}
			if(!_list.ContainsKey("PackageSize"))
			{
				_list.Add("PackageSize",new CTableColumn("PackageSize","","VarChar",34));
			}
			
			// The GUID-named columns, starting here, are all registered as Char parameters with
			// "Char" as their CTableColumn type text.
			_propertycollection.Add(new ParaProperty("RecGuid",ParameterDirection.Input,SqlDbType.Char));
			if(!_arraylist.Contains("RecGuid"))
			{
				_arraylist.Add("RecGuid");
			}
			if(!_column_list.ContainsKey("RecGuid"))
			{
				_column_list.Add("RecGuid","GUID");
			}
			if(!_list.ContainsKey("RecGuid"))
			{
				_list.Add("RecGuid",new CTableColumn("RecGuid","","Char",36));
			}
			
			_propertycollection.Add(new ParaProperty("SpecGuid",ParameterDirection.Input,SqlDbType.Char));
			if(!_arraylist.Contains("SpecGuid"))
			{
				_arraylist.Add("SpecGuid");
			}
			if(!_column_list.ContainsKey("SpecGuid"))
			{
				_column_list.Add("SpecGuid","规格GUID");
			}
			if(!_list.ContainsKey("SpecGuid"))
			{
				_list.Add("SpecGuid",new CTableColumn("SpecGuid","","Char",36));
			}
			
			// LineColor and SortID are int fields registered as Int. LineColor's label is the
			// string Color.
			_propertycollection.Add(new ParaProperty("LineColor",ParameterDirection.Input,SqlDbType.Int));
			if(!_arraylist.Contains("LineColor"))
			{
				_arraylist.Add("LineColor");
			}
			if(!_column_list.ContainsKey("LineColor"))
			{
				_column_list.Add("LineColor","Color");
			}
			if(!_list.ContainsKey("LineColor"))
			{
				_list.Add("LineColor",new CTableColumn("LineColor","","Int",37));
			}
			
			_propertycollection.Add(new ParaProperty("SortID",ParameterDirection.Input,SqlDbType.Int));
			if(!_arraylist.Contains("SortID"))
			{
				_arraylist.Add("SortID");
			}
			if(!_column_list.ContainsKey("SortID"))
			{
				_column_list.Add("SortID","序号");
			}
			if(!_list.ContainsKey("SortID"))
			{
				_list.Add("SortID",new CTableColumn("SortID","","Int",38));
			}
			
			// SourceGUID is the last block, so its name ends up last in _arraylist and its entries
			// are the final ones added to each table.
			_propertycollection.Add(new ParaProperty("SourceGUID",ParameterDirection.Input,SqlDbType.Char));
			if(!_arraylist.Contains("SourceGUID"))
			{
				_arraylist.Add("SourceGUID");
			}
			if(!_column_list.ContainsKey("SourceGUID"))
			{
				_column_list.Add("SourceGUID","来源GUID");
			}
			if(!_list.ContainsKey("SourceGUID"))
			{
				_list.Add("SourceGUID",new CTableColumn("SourceGUID","","Char",39));
			}
			
		}

		/// <summary>
		/// Despite its name, Instance() returns a new object on every call rather than a shared
		/// one, so each caller gets its own values and its own metadata tables. Callers must use it
		/// because the constructor is private.
		/// </summary>
		public static CPara_40007 Instance()
		{
			return new CPara_40007();
		}
		#endregion
	}
}
