/*
 * Describes one product row as 71 named, typed parameters and mirrors each one as a plain
 * property. The private constructor walks the columns in a fixed order. For each column it
 * registers a ParaProperty with a direction and SqlDbType, appends the name to an ordered list,
 * maps the name to a display label, and maps it to a CTableColumn carrying the same type as text
 * plus a position number. Five columns that name a lookup dictionary are also added to the query
 * collection. Callers get objects only through Instance, which runs that constructor every time,
 * then read or write values through properties whose names match the registered strings exactly.
 */
using System;
using System.Collections;
using System.Data;
using EvlaRa.DataLib;
namespace PelteVio.Bill
{
	/// <summary>
	/// The five collections filled below (_propertycollection, _qurycollection, _list,
	/// _column_list, _arraylist) are not declared in this class, so they come from CParaBase; this
	/// class adds only backing fields and properties.
	/// </summary>
	public   class CPara_200019:CParaBase
	{   
        /// <summary>
        /// Private, so Instance is the only way to build one. The body registers columns in the
        /// same order as their position numbers run: 1 for EditMode through 71 for HsMemo.
        /// </summary>
        private CPara_200019()
		{
			// Both collections come from static Instance factories rather than being created here.
			// Every parameter registration goes to the property collection, and only the
			// dictionary-backed columns go to the query collection.
			_propertycollection = ParaPropertyCollection.Instance();
            // The query collection gets entries only for Color, ProCustOpCode, ProOrganizeID,
            // InCompanyID and OutCompanyID; every other column skips it.
            _qurycollection = CQueryParaCollection.Instance();

			// The three local collections are created fresh on each construction, and all 71 names
			// below are distinct, so every ContainsKey or Contains guard finds nothing and every
			// Add runs. ArrayList keeps insertion order and Hashtable does not, so _arraylist is
			// the only record of column sequence.
			_list=new Hashtable();
			_column_list=new Hashtable();
			_arraylist=new ArrayList();
			// Every column follows one pattern: register the parameter with its direction and
			// SqlDbType, append the name to _arraylist, map the name to its label in _column_list,
			// and map it to a CTableColumn in _list. Only the last three steps are guarded against
			// duplicates; this Add call is unconditional. EditMode is an Int input at position 1
			// with no dictionary.
			_propertycollection.Add(new ParaProperty("EditMode",
                ParameterDirection.Input,SqlDbType.Int));
			// Each block finishes before the next one starts, so the order of _arraylist is
			// exactly the order of the blocks in this constructor.
			if(!_arraylist.Contains("EditMode"))
			{
                _arraylist.Add("EditMode");
			}
			if(!_column_list.ContainsKey("EditMode"))
			{
				// _column_list holds free-text labels keyed by column name, so two names may share
				// a label, as SupplyerID and SupplyerName do further down.
				_column_list.Add("EditMode","操作类型");
			}
			if(!_list.ContainsKey("EditMode"))
			{
				// The type text passed to CTableColumn is the SqlDbType member name ("Int" here),
				// so a type change must be made in both calls. Worked example: EditMode sits at
				// _arraylist index 0 with position 1; since every column is appended in order,
				// position equals list index plus one for all 71 columns.
				_list.Add("EditMode",new CTableColumn("EditMode", "","Int",1));
			}
			// DeclareProductID is the only column registered as InputOutput; every other parameter
			// is Input, so this is the single value that is declared to flow both ways.
			_propertycollection.Add(new ParaProperty("DeclareProductID",
                ParameterDirection.InputOutput,SqlDbType.Int));
			if(!_arraylist.Contains("DeclareProductID"))
			{
                _arraylist.Add("DeclareProductID");
			}
			if(!_column_list.ContainsKey("DeclareProductID"))
			{
				_column_list.Add("DeclareProductID","ID");
			}
			if(!_list.ContainsKey("DeclareProductID"))
			{
				// Position 2 follows EditMode's 1. The numbers are literals, so inserting a column
				// in the middle means renumbering every later CTableColumn by hand to keep
				// position equal to list index plus one.
				_list.Add("DeclareProductID",new CTableColumn("DeclareProductID", "","Int",2));
			}
			// DeclareID at position 3, like the other Int ID columns without a dictionary name,
			// gets an empty second CTableColumn argument and no query entry.
			_propertycollection.Add(new ParaProperty("DeclareID",
                ParameterDirection.Input,SqlDbType.Int));
			if(!_arraylist.Contains("DeclareID"))
			{
                _arraylist.Add("DeclareID");
			}
			if(!_column_list.ContainsKey("DeclareID"))
			{
				_column_list.Add("DeclareID","报关主表ID");
			}
			if(!_list.ContainsKey("DeclareID"))
			{
				_list.Add("DeclareID",new CTableColumn("DeclareID", "","Int",3));
			}
			// SchemeID at position 4 is another Int input whose backing field starts at 0.
			_propertycollection.Add(new ParaProperty("SchemeID",
                ParameterDirection.Input,SqlDbType.Int));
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
				_list.Add("SchemeID",new CTableColumn("SchemeID", "","Int",4));
			}
			// ProductID and SpecID (positions 5 and 6) follow the same Int pattern; a 0 in their
			// fields is the default, not a looked-up value.
			_propertycollection.Add(new ParaProperty("ProductID",
                ParameterDirection.Input,SqlDbType.Int));
			if(!_arraylist.Contains("ProductID"))
			{
                _arraylist.Add("ProductID");
			}
			if(!_column_list.ContainsKey("ProductID"))
			{
				_column_list.Add("ProductID","产品ID");
			}
			if(!_list.ContainsKey("ProductID"))
			{
				_list.Add("ProductID",new CTableColumn("ProductID", "","Int",5));
			}
			_propertycollection.Add(new ParaProperty("SpecID",
                ParameterDirection.Input,SqlDbType.Int));
			if(!_arraylist.Contains("SpecID"))
			{
                _arraylist.Add("SpecID");
			}
			if(!_column_list.ContainsKey("SpecID"))
			{
				_column_list.Add("SpecID","规格ID");
			}
			if(!_list.ContainsKey("SpecID"))
			{
				_list.Add("SpecID",new CTableColumn("SpecID", "","Int",6));
			}
			// BarCode starts the VarChar columns at position 7. Its CTableColumn type text is
			// spelled exactly "VarChar" to match the SqlDbType member.
			_propertycollection.Add(new ParaProperty("BarCode",
                ParameterDirection.Input,SqlDbType.VarChar));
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
				_list.Add("BarCode",new CTableColumn("BarCode", "","VarChar",7));
			}
			_propertycollection.Add(new ParaProperty("GoodsCode",
                ParameterDirection.Input,SqlDbType.VarChar));
			if(!_arraylist.Contains("GoodsCode"))
			{
                _arraylist.Add("GoodsCode");
			}
			if(!_column_list.ContainsKey("GoodsCode"))
			{
				_column_list.Add("GoodsCode","产品编码");
			}
			if(!_list.ContainsKey("GoodsCode"))
			{
				_list.Add("GoodsCode",new CTableColumn("GoodsCode", "","VarChar",8));
			}
			// SpecNo at position 9 is VarChar like its neighbours; all of these string columns are
			// backed by fields that start as empty strings.
			_propertycollection.Add(new ParaProperty("SpecNo",
                ParameterDirection.Input,SqlDbType.VarChar));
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
				_list.Add("SpecNo",new CTableColumn("SpecNo", "","VarChar",9));
			}
			_propertycollection.Add(new ParaProperty("CustGoodsCode",
                ParameterDirection.Input,SqlDbType.VarChar));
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
				_list.Add("CustGoodsCode",new CTableColumn("CustGoodsCode", "","VarChar",10));
			}
			// GoodsCName through PackageDesc (positions 11 to 17) repeat the VarChar pattern with
			// no dictionary name.
			_propertycollection.Add(new ParaProperty("GoodsCName",
                ParameterDirection.Input,SqlDbType.VarChar));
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
				_list.Add("GoodsCName",new CTableColumn("GoodsCName", "","VarChar",11));
			}
			_propertycollection.Add(new ParaProperty("GoodsEName",
                ParameterDirection.Input,SqlDbType.VarChar));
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
				_list.Add("GoodsEName",new CTableColumn("GoodsEName", "","VarChar",12));
			}
			_propertycollection.Add(new ParaProperty("GoodsCDesc",
                ParameterDirection.Input,SqlDbType.VarChar));
			if(!_arraylist.Contains("GoodsCDesc"))
			{
                _arraylist.Add("GoodsCDesc");
			}
			if(!_column_list.ContainsKey("GoodsCDesc"))
			{
				_column_list.Add("GoodsCDesc","中文描述");
			}
			if(!_list.ContainsKey("GoodsCDesc"))
			{
				_list.Add("GoodsCDesc",new CTableColumn("GoodsCDesc", "","VarChar",13));
			}
			_propertycollection.Add(new ParaProperty("GoodsEDesc",
                ParameterDirection.Input,SqlDbType.VarChar));
			if(!_arraylist.Contains("GoodsEDesc"))
			{
                _arraylist.Add("GoodsEDesc");
			}
			if(!_column_list.ContainsKey("GoodsEDesc"))
			{
				_column_list.Add("GoodsEDesc","英文描述");
			}
			if(!_list.ContainsKey("GoodsEDesc"))
			{
				_list.Add("GoodsEDesc",new CTableColumn("GoodsEDesc", "","VarChar",14));
			}
			_propertycollection.Add(new ParaProperty("GoodsSpec",
                ParameterDirection.Input,SqlDbType.VarChar));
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
				_list.Add("GoodsSpec",new CTableColumn("GoodsSpec", "","VarChar",15));
			}
			_propertycollection.Add(new ParaProperty("GoodsUnit",
                ParameterDirection.Input,SqlDbType.VarChar));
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
				_list.Add("GoodsUnit",new CTableColumn("GoodsUnit", "","VarChar",16));
			}
			_propertycollection.Add(new ParaProperty("PackageDesc",
                ParameterDirection.Input,SqlDbType.VarChar));
			if(!_arraylist.Contains("PackageDesc"))
			{
                _arraylist.Add("PackageDesc");
			}
			if(!_column_list.ContainsKey("PackageDesc"))
			{
				_column_list.Add("PackageDesc","包装说明");
			}
			if(!_list.ContainsKey("PackageDesc"))
			{
				_list.Add("PackageDesc",new CTableColumn("PackageDesc", "","VarChar",17));
			}
			// GoodsNum opens the Decimal group at position 18. Worked example: after construction
			// _arraylist[17] is "GoodsNum", _column_list maps it to its label, and _list maps it
			// to a CTableColumn with type "Decimal" and position 18.
			_propertycollection.Add(new ParaProperty("GoodsNum",
                ParameterDirection.Input,SqlDbType.Decimal));
			if(!_arraylist.Contains("GoodsNum"))
			{
                _arraylist.Add("GoodsNum");
			}
			if(!_column_list.ContainsKey("GoodsNum"))
			{
				_column_list.Add("GoodsNum","数量");
			}
			if(!_list.ContainsKey("GoodsNum"))
			{
				_list.Add("GoodsNum",new CTableColumn("GoodsNum", "","Decimal",18));
			}
			_propertycollection.Add(new ParaProperty("NumPerPiece",
                ParameterDirection.Input,SqlDbType.Decimal));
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
				_list.Add("NumPerPiece",new CTableColumn("NumPerPiece", "","Decimal",19));
			}
			_propertycollection.Add(new ParaProperty("PieceNum",
                ParameterDirection.Input,SqlDbType.Decimal));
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
				_list.Add("PieceNum",new CTableColumn("PieceNum", "","Decimal",20));
			}
			// GoodsBulk and the three subtotals after it are independent Decimal inputs. Nothing
			// here computes TotalBulk, TotalGross or TotalNet from other columns, so each has to
			// be set on its own.
			_propertycollection.Add(new ParaProperty("GoodsBulk",
                ParameterDirection.Input,SqlDbType.Decimal));
			if(!_arraylist.Contains("GoodsBulk"))
			{
                _arraylist.Add("GoodsBulk");
			}
			if(!_column_list.ContainsKey("GoodsBulk"))
			{
				_column_list.Add("GoodsBulk","体积");
			}
			if(!_list.ContainsKey("GoodsBulk"))
			{
				_list.Add("GoodsBulk",new CTableColumn("GoodsBulk", "","Decimal",21));
			}
			_propertycollection.Add(new ParaProperty("TotalBulk",
                ParameterDirection.Input,SqlDbType.Decimal));
			if(!_arraylist.Contains("TotalBulk"))
			{
                _arraylist.Add("TotalBulk");
			}
			if(!_column_list.ContainsKey("TotalBulk"))
			{
				_column_list.Add("TotalBulk","体积小计");
			}
			if(!_list.ContainsKey("TotalBulk"))
			{
				_list.Add("TotalBulk",new CTableColumn("TotalBulk", "","Decimal",22));
			}
			_propertycollection.Add(new ParaProperty("TotalGross",
                ParameterDirection.Input,SqlDbType.Decimal));
			if(!_arraylist.Contains("TotalGross"))
			{
                _arraylist.Add("TotalGross");
			}
			if(!_column_list.ContainsKey("TotalGross"))
			{
				_column_list.Add("TotalGross","毛重小计");
			}
			if(!_list.ContainsKey("TotalGross"))
			{
				_list.Add("TotalGross",new CTableColumn("TotalGross", "","Decimal",23));
			}
			_propertycollection.Add(new ParaProperty("TotalNet",
                ParameterDirection.Input,SqlDbType.Decimal));
			if(!_arraylist.Contains("TotalNet"))
			{
                _arraylist.Add("TotalNet");
			}
			if(!_column_list.ContainsKey("TotalNet"))
			{
				_column_list.Add("TotalNet","净重小计");
			}
			if(!_list.ContainsKey("TotalNet"))
			{
				_list.Add("TotalNet",new CTableColumn("TotalNet", "","Decimal",24));
			}
			// CreateTime is registered as DateTime with type text "DateTime", but its backing
			// field and property are strings, so the parameter type and the property type differ
			// for this column and for EditTime.
			_propertycollection.Add(new ParaProperty("CreateTime",
                ParameterDirection.Input,SqlDbType.DateTime));
			if(!_arraylist.Contains("CreateTime"))
			{
                _arraylist.Add("CreateTime");
			}
			if(!_column_list.ContainsKey("CreateTime"))
			{
				_column_list.Add("CreateTime","建档时间");
			}
			if(!_list.ContainsKey("CreateTime"))
			{
				_list.Add("CreateTime",new CTableColumn("CreateTime", "","DateTime",25));
			}
			_propertycollection.Add(new ParaProperty("EditTime",
                ParameterDirection.Input,SqlDbType.DateTime));
			if(!_arraylist.Contains("EditTime"))
			{
                _arraylist.Add("EditTime");
			}
			if(!_column_list.ContainsKey("EditTime"))
			{
				_column_list.Add("EditTime","编辑时间");
			}
			if(!_list.ContainsKey("EditTime"))
			{
				_list.Add("EditTime",new CTableColumn("EditTime", "","DateTime",26));
			}
			// GrossWeight and NetWeight (positions 27 and 28) come after the time columns even
			// though they are Decimal like the earlier subtotals; positions follow registration
			// order, not type grouping.
			_propertycollection.Add(new ParaProperty("GrossWeight",
                ParameterDirection.Input,SqlDbType.Decimal));
			if(!_arraylist.Contains("GrossWeight"))
			{
                _arraylist.Add("GrossWeight");
			}
			if(!_column_list.ContainsKey("GrossWeight"))
			{
				_column_list.Add("GrossWeight","毛重");
			}
			if(!_list.ContainsKey("GrossWeight"))
			{
				_list.Add("GrossWeight",new CTableColumn("GrossWeight", "","Decimal",27));
			}
			_propertycollection.Add(new ParaProperty("NetWeight",
                ParameterDirection.Input,SqlDbType.Decimal));
			if(!_arraylist.Contains("NetWeight"))
			{
                _arraylist.Add("NetWeight");
			}
			if(!_column_list.ContainsKey("NetWeight"))
			{
				_column_list.Add("NetWeight","净重");
			}
			if(!_list.ContainsKey("NetWeight"))
			{
				_list.Add("NetWeight",new CTableColumn("NetWeight", "","Decimal",28));
			}
			// SortID at position 29 is an Int input placed between Decimal and VarChar columns;
			// its position, like every other, comes only from where its block sits.
			_propertycollection.Add(new ParaProperty("SortID",
                ParameterDirection.Input,SqlDbType.Int));
			if(!_arraylist.Contains("SortID"))
			{
                _arraylist.Add("SortID");
			}
			if(!_column_list.ContainsKey("SortID"))
			{
				_column_list.Add("SortID","排序");
			}
			if(!_list.ContainsKey("SortID"))
			{
				_list.Add("SortID",new CTableColumn("SortID", "","Int",29));
			}
			// BillGoodsName and BillGoodsEName (positions 30 and 31) are VarChar inputs with no
			// dictionary.
			_propertycollection.Add(new ParaProperty("BillGoodsName",
                ParameterDirection.Input,SqlDbType.VarChar));
			if(!_arraylist.Contains("BillGoodsName"))
			{
                _arraylist.Add("BillGoodsName");
			}
			if(!_column_list.ContainsKey("BillGoodsName"))
			{
				_column_list.Add("BillGoodsName","报关品名");
			}
			if(!_list.ContainsKey("BillGoodsName"))
			{
				_list.Add("BillGoodsName",new CTableColumn("BillGoodsName", "","VarChar",30));
			}
			_propertycollection.Add(new ParaProperty("BillGoodsEName",
                ParameterDirection.Input,SqlDbType.VarChar));
			if(!_arraylist.Contains("BillGoodsEName"))
			{
                _arraylist.Add("BillGoodsEName");
			}
			if(!_column_list.ContainsKey("BillGoodsEName"))
			{
				_column_list.Add("BillGoodsEName","报关英文名");
			}
			if(!_list.ContainsKey("BillGoodsEName"))
			{
				_list.Add("BillGoodsEName",new CTableColumn("BillGoodsEName", "","VarChar",31));
			}
			// HSCode at position 32 is the last column before the first dictionary-backed one.
			_propertycollection.Add(new ParaProperty("HSCode",
                ParameterDirection.Input,SqlDbType.VarChar));
			if(!_arraylist.Contains("HSCode"))
			{
                _arraylist.Add("HSCode");
			}
			if(!_column_list.ContainsKey("HSCode"))
			{
				_column_list.Add("HSCode","海关编码");
			}
			if(!_list.ContainsKey("HSCode"))
			{
				_list.Add("HSCode",new CTableColumn("HSCode", "","VarChar",32));
			}
			// Color is the first dictionary-backed column. Its parameter is registered as usual,
			// then a CQueryShowPara wrapping a CTableColumn that names DictColor goes to the query
			// collection before the local collections are touched.
			_propertycollection.Add(new ParaProperty("Color",
                ParameterDirection.Input,SqlDbType.VarChar));
			// This CTableColumn is a separate object built with the same four arguments as the one
			// stored in _list below (Color, DictColor, VarChar, 33). Changing one without the
			// other leaves the query entry and the column entry disagreeing.
			_qurycollection.Add(CQueryShowPara.Instance(new CTableColumn("Color","DictColor","VarChar",33)));

			if(!_arraylist.Contains("Color"))
			{
                _arraylist.Add("Color");
			}
			if(!_column_list.ContainsKey("Color"))
			{
				_column_list.Add("Color","颜色");
			}
			if(!_list.ContainsKey("Color"))
			{
				// Unlike the columns before it, the second argument here is DictColor rather than
				// empty, so the column entry in _list also carries the dictionary name.
				_list.Add("Color",new CTableColumn("Color", "DictColor","VarChar",33));
			}
			// SpecGUID uses SqlDbType.Char, with type text "Char" to match; its property is a
			// string that starts empty.
			_propertycollection.Add(new ParaProperty("SpecGUID",
                ParameterDirection.Input,SqlDbType.Char));
			if(!_arraylist.Contains("SpecGUID"))
			{
                _arraylist.Add("SpecGUID");
			}
			if(!_column_list.ContainsKey("SpecGUID"))
			{
				_column_list.Add("SpecGUID","规格GUID");
			}
			if(!_list.ContainsKey("SpecGUID"))
			{
				_list.Add("SpecGUID",new CTableColumn("SpecGUID", "","Char",34));
			}
			// OuterLength, OuterWidth and OuterHeight (positions 35 to 37) are separate Decimal
			// inputs. OuterSize at position 70 is a VarChar column of its own and is not built
			// from them anywhere here.
			_propertycollection.Add(new ParaProperty("OuterLength",
                ParameterDirection.Input,SqlDbType.Decimal));
			if(!_arraylist.Contains("OuterLength"))
			{
                _arraylist.Add("OuterLength");
			}
			if(!_column_list.ContainsKey("OuterLength"))
			{
				_column_list.Add("OuterLength","外包装长");
			}
			if(!_list.ContainsKey("OuterLength"))
			{
				_list.Add("OuterLength",new CTableColumn("OuterLength", "","Decimal",35));
			}
			_propertycollection.Add(new ParaProperty("OuterWidth",
                ParameterDirection.Input,SqlDbType.Decimal));
			if(!_arraylist.Contains("OuterWidth"))
			{
                _arraylist.Add("OuterWidth");
			}
			if(!_column_list.ContainsKey("OuterWidth"))
			{
				_column_list.Add("OuterWidth","外包装宽");
			}
			if(!_list.ContainsKey("OuterWidth"))
			{
				_list.Add("OuterWidth",new CTableColumn("OuterWidth", "","Decimal",36));
			}
			_propertycollection.Add(new ParaProperty("OuterHeight",
                ParameterDirection.Input,SqlDbType.Decimal));
			if(!_arraylist.Contains("OuterHeight"))
			{
                _arraylist.Add("OuterHeight");
			}
			if(!_column_list.ContainsKey("OuterHeight"))
			{
				_column_list.Add("OuterHeight","外包装高");
			}
			if(!_list.ContainsKey("OuterHeight"))
			{
				_list.Add("OuterHeight",new CTableColumn("OuterHeight", "","Decimal",37));
			}
			_propertycollection.Add(new ParaProperty("OuterPiece",
                ParameterDirection.Input,SqlDbType.Decimal));
			if(!_arraylist.Contains("OuterPiece"))
			{
                _arraylist.Add("OuterPiece");
			}
			if(!_column_list.ContainsKey("OuterPiece"))
			{
				_column_list.Add("OuterPiece","外包装数量");
			}
			if(!_list.ContainsKey("OuterPiece"))
			{
				_list.Add("OuterPiece",new CTableColumn("OuterPiece", "","Decimal",38));
			}
			// OuterPackageUnit at position 39 is VarChar, unlike the Decimal outer dimensions just
			// before it.
			_propertycollection.Add(new ParaProperty("OuterPackageUnit",
                ParameterDirection.Input,SqlDbType.VarChar));
			if(!_arraylist.Contains("OuterPackageUnit"))
			{
                _arraylist.Add("OuterPackageUnit");
			}
			if(!_column_list.ContainsKey("OuterPackageUnit"))
			{
				_column_list.Add("OuterPackageUnit","外包装单位");
			}
			if(!_list.ContainsKey("OuterPackageUnit"))
			{
				_list.Add("OuterPackageUnit",new CTableColumn("OuterPackageUnit", "","VarChar",39));
			}
			// AddRate and BackRate are Decimal inputs at positions 40 and 41. Nothing here fixes a
			// scale or range, so a rate is kept exactly as the caller gives it.
			_propertycollection.Add(new ParaProperty("AddRate",
                ParameterDirection.Input,SqlDbType.Decimal));
			if(!_arraylist.Contains("AddRate"))
			{
                _arraylist.Add("AddRate");
			}
			if(!_column_list.ContainsKey("AddRate"))
			{
				_column_list.Add("AddRate","增值税率");
			}
			if(!_list.ContainsKey("AddRate"))
			{
				_list.Add("AddRate",new CTableColumn("AddRate", "","Decimal",40));
			}
			_propertycollection.Add(new ParaProperty("BackRate",
                ParameterDirection.Input,SqlDbType.Decimal));
			if(!_arraylist.Contains("BackRate"))
			{
                _arraylist.Add("BackRate");
			}
			if(!_column_list.ContainsKey("BackRate"))
			{
				_column_list.Add("BackRate","退税率");
			}
			if(!_list.ContainsKey("BackRate"))
			{
				_list.Add("BackRate",new CTableColumn("BackRate", "","Decimal",41));
			}
			// StockPrice through TotalPrice (positions 42 to 47) are six independent Decimal
			// inputs; no total is computed here from a unit price and a quantity.
			_propertycollection.Add(new ParaProperty("StockPrice",
                ParameterDirection.Input,SqlDbType.Decimal));
			if(!_arraylist.Contains("StockPrice"))
			{
                _arraylist.Add("StockPrice");
			}
			if(!_column_list.ContainsKey("StockPrice"))
			{
				_column_list.Add("StockPrice","采购单价");
			}
			if(!_list.ContainsKey("StockPrice"))
			{
				_list.Add("StockPrice",new CTableColumn("StockPrice", "","Decimal",42));
			}
			_propertycollection.Add(new ParaProperty("DeclarePrice",
                ParameterDirection.Input,SqlDbType.Decimal));
			if(!_arraylist.Contains("DeclarePrice"))
			{
                _arraylist.Add("DeclarePrice");
			}
			if(!_column_list.ContainsKey("DeclarePrice"))
			{
				_column_list.Add("DeclarePrice","报关单价");
			}
			if(!_list.ContainsKey("DeclarePrice"))
			{
				_list.Add("DeclarePrice",new CTableColumn("DeclarePrice", "","Decimal",43));
			}
			_propertycollection.Add(new ParaProperty("FrgnunitPrice",
                ParameterDirection.Input,SqlDbType.Decimal));
			if(!_arraylist.Contains("FrgnunitPrice"))
			{
                _arraylist.Add("FrgnunitPrice");
			}
			if(!_column_list.ContainsKey("FrgnunitPrice"))
			{
				_column_list.Add("FrgnunitPrice","单价");
			}
			if(!_list.ContainsKey("FrgnunitPrice"))
			{
				_list.Add("FrgnunitPrice",new CTableColumn("FrgnunitPrice", "","Decimal",44));
			}
			_propertycollection.Add(new ParaProperty("FrgnTotalPrice",
                ParameterDirection.Input,SqlDbType.Decimal));
			if(!_arraylist.Contains("FrgnTotalPrice"))
			{
                _arraylist.Add("FrgnTotalPrice");
			}
			if(!_column_list.ContainsKey("FrgnTotalPrice"))
			{
				_column_list.Add("FrgnTotalPrice","金额小计");
			}
			if(!_list.ContainsKey("FrgnTotalPrice"))
			{
				_list.Add("FrgnTotalPrice",new CTableColumn("FrgnTotalPrice", "","Decimal",45));
			}
			_propertycollection.Add(new ParaProperty("UnitPrice",
                ParameterDirection.Input,SqlDbType.Decimal));
			if(!_arraylist.Contains("UnitPrice"))
			{
                _arraylist.Add("UnitPrice");
			}
			if(!_column_list.ContainsKey("UnitPrice"))
			{
				_column_list.Add("UnitPrice","成本价");
			}
			if(!_list.ContainsKey("UnitPrice"))
			{
				_list.Add("UnitPrice",new CTableColumn("UnitPrice", "","Decimal",46));
			}
			_propertycollection.Add(new ParaProperty("TotalPrice",
                ParameterDirection.Input,SqlDbType.Decimal));
			if(!_arraylist.Contains("TotalPrice"))
			{
                _arraylist.Add("TotalPrice");
			}
			if(!_column_list.ContainsKey("TotalPrice"))
			{
				_column_list.Add("TotalPrice","成本金额");
			}
			if(!_list.ContainsKey("TotalPrice"))
			{
				_list.Add("TotalPrice",new CTableColumn("TotalPrice", "","Decimal",47));
			}
			// RecGuid at position 48 is a Char input backed by a string field; no length or format
			// is enforced on that field.
			_propertycollection.Add(new ParaProperty("RecGuid",
                ParameterDirection.Input,SqlDbType.Char));
			if(!_arraylist.Contains("RecGuid"))
			{
                _arraylist.Add("RecGuid");
			}
			if(!_column_list.ContainsKey("RecGuid"))
			{
				_column_list.Add("RecGuid","Guid值");
			}
			if(!_list.ContainsKey("RecGuid"))
			{
				_list.Add("RecGuid",new CTableColumn("RecGuid", "","Char",48));
			}
			_propertycollection.Add(new ParaProperty("SourceGuId",
                ParameterDirection.Input,SqlDbType.Char));
			if(!_arraylist.Contains("SourceGuId"))
			{
                _arraylist.Add("SourceGuId");
			}
			if(!_column_list.ContainsKey("SourceGuId"))
			{
				_column_list.Add("SourceGuId","原产品RECGUID");
			}
			if(!_list.ContainsKey("SourceGuId"))
			{
				_list.Add("SourceGuId",new CTableColumn("SourceGuId", "","Char",49));
			}
			// BillID at position 50 is an Int input; BillNo right after it is the VarChar
			// counterpart.
			_propertycollection.Add(new ParaProperty("BillID",
                ParameterDirection.Input,SqlDbType.Int));
			if(!_arraylist.Contains("BillID"))
			{
                _arraylist.Add("BillID");
			}
			if(!_column_list.ContainsKey("BillID"))
			{
				_column_list.Add("BillID","结汇发票ID");
			}
			if(!_list.ContainsKey("BillID"))
			{
				_list.Add("BillID",new CTableColumn("BillID", "","Int",50));
			}
			_propertycollection.Add(new ParaProperty("BillNo",
                ParameterDirection.Input,SqlDbType.VarChar));
			if(!_arraylist.Contains("BillNo"))
			{
                _arraylist.Add("BillNo");
			}
			if(!_column_list.ContainsKey("BillNo"))
			{
				_column_list.Add("BillNo","结汇发票号");
			}
			if(!_list.ContainsKey("BillNo"))
			{
				_list.Add("BillNo",new CTableColumn("BillNo", "","VarChar",51));
			}
			// BIllProductId keeps its double capital in all three local collections and in the
			// property name; a lookup spelled BillProductId would not find it.
			_propertycollection.Add(new ParaProperty("BIllProductId",
                ParameterDirection.Input,SqlDbType.Int));
			if(!_arraylist.Contains("BIllProductId"))
			{
                _arraylist.Add("BIllProductId");
			}
			if(!_column_list.ContainsKey("BIllProductId"))
			{
				_column_list.Add("BIllProductId","结汇产品ID");
			}
			if(!_list.ContainsKey("BIllProductId"))
			{
				_list.Add("BIllProductId",new CTableColumn("BIllProductId", "","Int",52));
			}
			// bIsinspect is registered as Char, and it is the only column whose backing field is a
			// char rather than a string; that field starts as the character '0'.
			_propertycollection.Add(new ParaProperty("bIsinspect",
                ParameterDirection.Input,SqlDbType.Char));
			if(!_arraylist.Contains("bIsinspect"))
			{
                _arraylist.Add("bIsinspect");
			}
			if(!_column_list.ContainsKey("bIsinspect"))
			{
				_column_list.Add("bIsinspect","商检否");
			}
			if(!_list.ContainsKey("bIsinspect"))
			{
				_list.Add("bIsinspect",new CTableColumn("bIsinspect", "","Char",53));
			}
			// SaleContractID and SaleProductID (positions 54 and 55) are Int inputs; the contract
			// numbers that follow are stored separately as VarChar text.
			_propertycollection.Add(new ParaProperty("SaleContractID",
                ParameterDirection.Input,SqlDbType.Int));
			if(!_arraylist.Contains("SaleContractID"))
			{
                _arraylist.Add("SaleContractID");
			}
			if(!_column_list.ContainsKey("SaleContractID"))
			{
				_column_list.Add("SaleContractID","销售合同ID");
			}
			if(!_list.ContainsKey("SaleContractID"))
			{
				_list.Add("SaleContractID",new CTableColumn("SaleContractID", "","Int",54));
			}
			_propertycollection.Add(new ParaProperty("SaleProductID",
                ParameterDirection.Input,SqlDbType.Int));
			if(!_arraylist.Contains("SaleProductID"))
			{
                _arraylist.Add("SaleProductID");
			}
			if(!_column_list.ContainsKey("SaleProductID"))
			{
				_column_list.Add("SaleProductID","销售样品ID");
			}
			if(!_list.ContainsKey("SaleProductID"))
			{
				_list.Add("SaleProductID",new CTableColumn("SaleProductID", "","Int",55));
			}
			_propertycollection.Add(new ParaProperty("CustContractNo",
                ParameterDirection.Input,SqlDbType.VarChar));
			if(!_arraylist.Contains("CustContractNo"))
			{
                _arraylist.Add("CustContractNo");
			}
			if(!_column_list.ContainsKey("CustContractNo"))
			{
				_column_list.Add("CustContractNo","客户合同号");
			}
			if(!_list.ContainsKey("CustContractNo"))
			{
				_list.Add("CustContractNo",new CTableColumn("CustContractNo", "","VarChar",56));
			}
			_propertycollection.Add(new ParaProperty("SaleContractNo",
                ParameterDirection.Input,SqlDbType.VarChar));
			if(!_arraylist.Contains("SaleContractNo"))
			{
                _arraylist.Add("SaleContractNo");
			}
			if(!_column_list.ContainsKey("SaleContractNo"))
			{
				_column_list.Add("SaleContractNo","销售合同号");
			}
			if(!_list.ContainsKey("SaleContractNo"))
			{
				_list.Add("SaleContractNo",new CTableColumn("SaleContractNo", "","VarChar",57));
			}
			// StockType is also registered as Char, but unlike bIsinspect its property is a string
			// that starts empty.
			_propertycollection.Add(new ParaProperty("StockType",
                ParameterDirection.Input,SqlDbType.Char));
			if(!_arraylist.Contains("StockType"))
			{
                _arraylist.Add("StockType");
			}
			if(!_column_list.ContainsKey("StockType"))
			{
				_column_list.Add("StockType","采购合同类型");
			}
			if(!_list.ContainsKey("StockType"))
			{
				_list.Add("StockType",new CTableColumn("StockType", "","Char",58));
			}
			// StockID through CarryProductID (positions 59 to 62) are plain Int inputs with no
			// dictionary name, so their values are not tied to any lookup here.
			_propertycollection.Add(new ParaProperty("StockID",
                ParameterDirection.Input,SqlDbType.Int));
			if(!_arraylist.Contains("StockID"))
			{
                _arraylist.Add("StockID");
			}
			if(!_column_list.ContainsKey("StockID"))
			{
				_column_list.Add("StockID","采购合同ID");
			}
			if(!_list.ContainsKey("StockID"))
			{
				_list.Add("StockID",new CTableColumn("StockID", "","Int",59));
			}
			_propertycollection.Add(new ParaProperty("StockProductID",
                ParameterDirection.Input,SqlDbType.Int));
			if(!_arraylist.Contains("StockProductID"))
			{
                _arraylist.Add("StockProductID");
			}
			if(!_column_list.ContainsKey("StockProductID"))
			{
				_column_list.Add("StockProductID","采购合同样品ID");
			}
			if(!_list.ContainsKey("StockProductID"))
			{
				_list.Add("StockProductID",new CTableColumn("StockProductID", "","Int",60));
			}
			_propertycollection.Add(new ParaProperty("CarryID",
                ParameterDirection.Input,SqlDbType.Int));
			if(!_arraylist.Contains("CarryID"))
			{
                _arraylist.Add("CarryID");
			}
			if(!_column_list.ContainsKey("CarryID"))
			{
				_column_list.Add("CarryID","出运单ID");
			}
			if(!_list.ContainsKey("CarryID"))
			{
				_list.Add("CarryID",new CTableColumn("CarryID", "","Int",61));
			}
			_propertycollection.Add(new ParaProperty("CarryProductID",
                ParameterDirection.Input,SqlDbType.Int));
			if(!_arraylist.Contains("CarryProductID"))
			{
                _arraylist.Add("CarryProductID");
			}
			if(!_column_list.ContainsKey("CarryProductID"))
			{
				_column_list.Add("CarryProductID","出运样品ID");
			}
			if(!_list.ContainsKey("CarryProductID"))
			{
				_list.Add("CarryProductID",new CTableColumn("CarryProductID", "","Int",62));
			}
			// SupplyerID and SupplyerName get the same display label in _column_list; that map is
			// keyed by column name, so a shared label causes no collision.
			_propertycollection.Add(new ParaProperty("SupplyerID",
                ParameterDirection.Input,SqlDbType.Int));
			if(!_arraylist.Contains("SupplyerID"))
			{
                _arraylist.Add("SupplyerID");
			}
			if(!_column_list.ContainsKey("SupplyerID"))
			{
				_column_list.Add("SupplyerID","供应商");
			}
			if(!_list.ContainsKey("SupplyerID"))
			{
				_list.Add("SupplyerID",new CTableColumn("SupplyerID", "","Int",63));
			}
			_propertycollection.Add(new ParaProperty("SupplyerName",
                ParameterDirection.Input,SqlDbType.VarChar));
			if(!_arraylist.Contains("SupplyerName"))
			{
                _arraylist.Add("SupplyerName");
			}
			if(!_column_list.ContainsKey("SupplyerName"))
			{
				_column_list.Add("SupplyerName","供应商");
			}
			if(!_list.ContainsKey("SupplyerName"))
			{
				_list.Add("SupplyerName",new CTableColumn("SupplyerName", "","VarChar",64));
			}
			// ProCustOpCode repeats the dictionary pattern with DictUser at position 65, and the
			// query entry and the _list entry again use identical arguments.
			_propertycollection.Add(new ParaProperty("ProCustOpCode",
                ParameterDirection.Input,SqlDbType.VarChar));
			_qurycollection.Add(CQueryShowPara.Instance(new CTableColumn("ProCustOpCode","DictUser","VarChar",65)));

			if(!_arraylist.Contains("ProCustOpCode"))
			{
                _arraylist.Add("ProCustOpCode");
			}
			if(!_column_list.ContainsKey("ProCustOpCode"))
			{
				_column_list.Add("ProCustOpCode","业务员");
			}
			if(!_list.ContainsKey("ProCustOpCode"))
			{
				_list.Add("ProCustOpCode",new CTableColumn("ProCustOpCode", "DictUser","VarChar",65));
			}
			// ProOrganizeID uses DictOrganize but is an Int column, so both of its CTableColumn
			// objects carry type text "Int", not "VarChar".
			_propertycollection.Add(new ParaProperty("ProOrganizeID",
                ParameterDirection.Input,SqlDbType.Int));
			_qurycollection.Add(CQueryShowPara.Instance(new CTableColumn("ProOrganizeID","DictOrganize","Int",66)));

			if(!_arraylist.Contains("ProOrganizeID"))
			{
                _arraylist.Add("ProOrganizeID");
			}
			if(!_column_list.ContainsKey("ProOrganizeID"))
			{
				_column_list.Add("ProOrganizeID","部门");
			}
			if(!_list.ContainsKey("ProOrganizeID"))
			{
				_list.Add("ProOrganizeID",new CTableColumn("ProOrganizeID", "DictOrganize","Int",66));
			}
			// InCompanyID and OutCompanyID both name DictCompany, at positions 67 and 68; each
			// still gets its own query entry, since the entries are keyed by column, not by
			// dictionary.
			_propertycollection.Add(new ParaProperty("InCompanyID",
                ParameterDirection.Input,SqlDbType.Int));
			_qurycollection.Add(CQueryShowPara.Instance(new CTableColumn("InCompanyID","DictCompany","Int",67)));

			if(!_arraylist.Contains("InCompanyID"))
			{
                _arraylist.Add("InCompanyID");
			}
			if(!_column_list.ContainsKey("InCompanyID"))
			{
				_column_list.Add("InCompanyID","内账抬头");
			}
			if(!_list.ContainsKey("InCompanyID"))
			{
				_list.Add("InCompanyID",new CTableColumn("InCompanyID", "DictCompany","Int",67));
			}
			_propertycollection.Add(new ParaProperty("OutCompanyID",
                ParameterDirection.Input,SqlDbType.Int));
			_qurycollection.Add(CQueryShowPara.Instance(new CTableColumn("OutCompanyID","DictCompany","Int",68)));

			if(!_arraylist.Contains("OutCompanyID"))
			{
                _arraylist.Add("OutCompanyID");
			}
			if(!_column_list.ContainsKey("OutCompanyID"))
			{
				_column_list.Add("OutCompanyID","外账抬头");
			}
			if(!_list.ContainsKey("OutCompanyID"))
			{
				_list.Add("OutCompanyID",new CTableColumn("OutCompanyID", "DictCompany","Int",68));
			}
			// LineColor at position 69 is an Int with no dictionary name and no query entry.
			_propertycollection.Add(new ParaProperty("LineColor",
                ParameterDirection.Input,SqlDbType.Int));
			if(!_arraylist.Contains("LineColor"))
			{
                _arraylist.Add("LineColor");
			}
			if(!_column_list.ContainsKey("LineColor"))
			{
				_column_list.Add("LineColor","列表中显示颜色");
			}
			if(!_list.ContainsKey("LineColor"))
			{
				_list.Add("LineColor",new CTableColumn("LineColor", "","Int",69));
			}
			// OuterSize at position 70 is free text, not derived from the three outer dimensions.
			_propertycollection.Add(new ParaProperty("OuterSize",
                ParameterDirection.Input,SqlDbType.VarChar));
			if(!_arraylist.Contains("OuterSize"))
			{
                _arraylist.Add("OuterSize");
			}
			if(!_column_list.ContainsKey("OuterSize"))
			{
				_column_list.Add("OuterSize","外包装尺寸");
			}
			if(!_list.ContainsKey("OuterSize"))
			{
				_list.Add("OuterSize",new CTableColumn("OuterSize", "","VarChar",70));
			}
			// HsMemo is registered last, at position 71. A column appended after it would take 72
			// and must be added to all four places, and to the query collection too if it names a
			// dictionary.
			_propertycollection.Add(new ParaProperty("HsMemo",
                ParameterDirection.Input,SqlDbType.VarChar));
			if(!_arraylist.Contains("HsMemo"))
			{
                _arraylist.Add("HsMemo");
			}
			if(!_column_list.ContainsKey("HsMemo"))
			{
				_column_list.Add("HsMemo","报关要素");
			}
			if(!_list.ContainsKey("HsMemo"))
			{
				_list.Add("HsMemo",new CTableColumn("HsMemo", "","VarChar",71));
			}
		}
	  /// <summary>
	  /// Returns a new object on every call, not a shared one. Each call reruns the whole
	  /// constructor, rebuilding the three local collections and making all 71 parameter Adds and
	  /// five query Adds again on whatever objects the two factories return.
	  /// </summary>
	  public static CPara_200019 Instance()
	 {  
	   return new CPara_200019();
	 }
		#region "property"

		/// <summary>
		/// Has no summary comment, unlike most fields below; it backs column 1 and defaults to 0.
		/// </summary>
		private int _EditMode;
		/// <summary>
		/// Backs the one InputOutput column and defaults to 0 until set.
		/// </summary>
		private int _DeclareProductID;
		/// <summary>
		/// 报关主表ID
		/// </summary>
		private int _DeclareID;
		/// <summary>
		/// 产品属性方案
		/// </summary>
		private int _SchemeID;
		/// <summary>
		/// 产品ID
		/// </summary>
		private int _ProductID;
		/// <summary>
		/// 规格ID
		/// </summary>
		private int _SpecID;
		/// <summary>
		/// 产品条码
		/// </summary>
		private string _BarCode = "";
		/// <summary>
		/// 产品编码
		/// </summary>
		private string _GoodsCode = "";
		/// <summary>
		/// 规格编号
		/// </summary>
		private string _SpecNo = "";
		/// <summary>
		/// 客户货号
		/// </summary>
		private string _CustGoodsCode = "";
		/// <summary>
		/// 中文名称
		/// </summary>
		private string _GoodsCName = "";
		/// <summary>
		/// 英文名称
		/// </summary>
		private string _GoodsEName = "";
		/// <summary>
		/// 中文描述
		/// </summary>
		private string _GoodsCDesc = "";
		/// <summary>
		/// 英文描述
		/// </summary>
		private string _GoodsEDesc = "";
		/// <summary>
		/// 规格说明
		/// </summary>
		private string _GoodsSpec = "";
		/// <summary>
		/// 单位
		/// </summary>
		private string _GoodsUnit = "";
		/// <summary>
		/// 包装说明
		/// </summary>
		private string _PackageDesc = "";
		/// <summary>
		/// 数量
		/// </summary>
		private decimal _GoodsNum;
		/// <summary>
		/// 每件数量
		/// </summary>
		private decimal _NumPerPiece;
		/// <summary>
		/// 件数
		/// </summary>
		private decimal _PieceNum;
		/// <summary>
		/// 体积
		/// </summary>
		private decimal _GoodsBulk;
		/// <summary>
		/// 体积小计
		/// </summary>
		private decimal _TotalBulk;
		/// <summary>
		/// 毛重小计
		/// </summary>
		private decimal _TotalGross;
		/// <summary>
		/// 净重小计
		/// </summary>
		private decimal _TotalNet;
		/// <summary>
		/// 建档时间
		/// </summary>
		private string _CreateTime = "1999-1-1";
		/// <summary>
		/// 编辑时间
		/// </summary>
		private string _EditTime = "1999-1-1";
		/// <summary>
		/// 毛重
		/// </summary>
		private decimal _GrossWeight;
		/// <summary>
		/// 净重
		/// </summary>
		private decimal _NetWeight;
		/// <summary>
		/// 排序
		/// </summary>
		private int _SortID;
		/// <summary>
		/// 报关品名
		/// </summary>
		private string _BillGoodsName = "";
		/// <summary>
		/// 报关英文名
		/// </summary>
		private string _BillGoodsEName = "";
		/// <summary>
		/// 海关编码
		/// </summary>
		private string _HSCode = "";
		/// <summary>
		/// 颜色
		/// </summary>
		private string _Color = "";
		/// <summary>
		/// 规格GUID
		/// </summary>
		private string _SpecGUID = "";
		/// <summary>
		/// 外包装长
		/// </summary>
		private decimal _OuterLength;
		/// <summary>
		/// 外包装宽
		/// </summary>
		private decimal _OuterWidth;
		/// <summary>
		/// 外包装高
		/// </summary>
		private decimal _OuterHeight;
		/// <summary>
		/// 外包装数量
		/// </summary>
		private decimal _OuterPiece;
		/// <summary>
		/// 外包装单位
		/// </summary>
		private string _OuterPackageUnit = "";
		/// <summary>
		/// 增值税率
		/// </summary>
		private decimal _AddRate;
		/// <summary>
		/// 退税率
		/// </summary>
		private decimal _BackRate;
		/// <summary>
		/// 采购单价
		/// </summary>
		private decimal _StockPrice;
		/// <summary>
		/// 报关单价
		/// </summary>
		private decimal _DeclarePrice;
		/// <summary>
		/// 单价
		/// </summary>
		private decimal _FrgnunitPrice;
		/// <summary>
		/// 金额小计
		/// </summary>
		private decimal _FrgnTotalPrice;
		/// <summary>
		/// 成本价
		/// </summary>
		private decimal _UnitPrice;
		/// <summary>
		/// 成本金额
		/// </summary>
		private decimal _TotalPrice;
		/// <summary>
		/// Guid值
		/// </summary>
		private string _RecGuid = "";
		/// <summary>
		/// 原产品RECGUID
		/// </summary>
		private string _SourceGuId = "";
		/// <summary>
		/// 结汇发票ID
		/// </summary>
		private int _BillID;
		/// <summary>
		/// 结汇发票号
		/// </summary>
		private string _BillNo = "";
		/// <summary>
		/// 结汇产品ID
		/// </summary>
		private int _BIllProductId;
		/// <summary>
		/// 商检否
		/// </summary>
		private char _bIsinspect='0';
		/// <summary>
		/// 销售合同ID
		/// </summary>
		private int _SaleContractID;
		/// <summary>
		/// 销售样品ID
		/// </summary>
		private int _SaleProductID;
		/// <summary>
		/// 客户合同号
		/// </summary>
		private string _CustContractNo = "";
		/// <summary>
		/// 销售合同号
		/// </summary>
		private string _SaleContractNo = "";
		/// <summary>
		/// 采购合同类型
		/// </summary>
		private string _StockType = "";
		/// <summary>
		/// 采购合同ID
		/// </summary>
		private int _StockID;
		/// <summary>
		/// 采购合同样品ID
		/// </summary>
		private int _StockProductID;
		/// <summary>
		/// 出运单ID
		/// </summary>
		private int _CarryID;
		/// <summary>
		/// 出运样品ID
		/// </summary>
		private int _CarryProductID;
		/// <summary>
		/// 供应商
		/// </summary>
		private int _SupplyerID;
		/// <summary>
		/// 供应商
		/// </summary>
		private string _SupplyerName = "";
		/// <summary>
		/// 业务员
		/// </summary>
		private string _ProCustOpCode = "";
		/// <summary>
		/// 部门
		/// </summary>
		private int _ProOrganizeID;
		/// <summary>
		/// 内账抬头
		/// </summary>
		private int _InCompanyID;
		/// <summary>
		/// 外账抬头
		/// </summary>
		private int _OutCompanyID;
		/// <summary>
		/// 列表中显示颜色
		/// </summary>
		private int _LineColor;
		/// <summary>
		/// 外包装尺寸
		/// </summary>
		private string _OuterSize = "";
		/// <summary>
		/// 报关要素
		/// </summary>
		private string _HsMemo = "";


		/// <summary>
		/// A plain get/set pair with no validation; like every property in this class, it stores
		/// and returns exactly what it is given.
		/// </summary>
		public int EditMode
		{
			set
			{
				_EditMode=value;
			}
			get
			{
				return _EditMode;
			}
		}

		/// <summary>
		/// The name matches the InputOutput registration string, but the property does nothing to
		/// pick up a returned value; it only holds what is assigned.
		/// </summary>
		public int DeclareProductID
		{
			set
			{
				_DeclareProductID=value;
			}
			get
			{
				return _DeclareProductID;
			}
		}

		/// <summary>
		/// 报关主表ID
		/// </summary>
		public int DeclareID
		{
			set
			{
				_DeclareID=value;
			}
			get
			{
				return _DeclareID;
			}
		}

		/// <summary>
		/// 产品属性方案
		/// </summary>
		public int SchemeID
		{
			set
			{
				_SchemeID=value;
			}
			get
			{
				return _SchemeID;
			}
		}

		/// <summary>
		/// 产品ID
		/// </summary>
		public int ProductID
		{
			set
			{
				_ProductID=value;
			}
			get
			{
				return _ProductID;
			}
		}

		/// <summary>
		/// 规格ID
		/// </summary>
		public int SpecID
		{
			set
			{
				_SpecID=value;
			}
			get
			{
				return _SpecID;
			}
		}

		/// <summary>
		/// 产品条码
		/// </summary>
		public string BarCode
		{
			// String setters accept null, so the empty-string field default holds only until a
			// caller assigns something else.
			set
			{
				_BarCode=value;
			}
			get
			{
				return _BarCode;
			}
		}

		/// <summary>
		/// 产品编码
		/// </summary>
		public string GoodsCode
		{
			set
			{
				_GoodsCode=value;
			}
			get
			{
				return _GoodsCode;
			}
		}

		/// <summary>
		/// 规格编号
		/// </summary>
		public string SpecNo
		{
			set
			{
				_SpecNo=value;
			}
			get
			{
				return _SpecNo;
			}
		}

		/// <summary>
		/// 客户货号
		/// </summary>
		public string CustGoodsCode
		{
			set
			{
				_CustGoodsCode=value;
			}
			get
			{
				return _CustGoodsCode;
			}
		}

		/// <summary>
		/// 中文名称
		/// </summary>
		public string GoodsCName
		{
			set
			{
				_GoodsCName=value;
			}
			get
			{
				return _GoodsCName;
			}
		}

		/// <summary>
		/// 英文名称
		/// </summary>
		public string GoodsEName
		{
			set
			{
				_GoodsEName=value;
			}
			get
			{
				return _GoodsEName;
			}
		}

		/// <summary>
		/// 中文描述
		/// </summary>
		public string GoodsCDesc
		{
			set
			{
				_GoodsCDesc=value;
			}
			get
			{
				return _GoodsCDesc;
			}
		}

		/// <summary>
		/// 英文描述
		/// </summary>
		public string GoodsEDesc
		{
			set
			{
				_GoodsEDesc=value;
			}
			get
			{
				return _GoodsEDesc;
			}
		}

		/// <summary>
		/// 规格说明
		/// </summary>
		public string GoodsSpec
		{
			set
			{
				_GoodsSpec=value;
			}
			get
			{
				return _GoodsSpec;
			}
		}

		/// <summary>
		/// 单位
		/// </summary>
		public string GoodsUnit
		{
			set
			{
				_GoodsUnit=value;
			}
			get
			{
				return _GoodsUnit;
			}
		}

		/// <summary>
		/// 包装说明
		/// </summary>
		public string PackageDesc
		{
			set
			{
				_PackageDesc=value;
			}
			get
			{
				return _PackageDesc;
			}
		}

		/// <summary>
		/// 数量
		/// </summary>
		public decimal GoodsNum
		{
			// Decimal properties default to zero, so this class cannot tell a zero quantity apart
			// from a value that was never set.
			set
			{
				_GoodsNum=value;
			}
			get
			{
				return _GoodsNum;
			}
		}

		/// <summary>
		/// 每件数量
		/// </summary>
		public decimal NumPerPiece
		{
			set
			{
				_NumPerPiece=value;
			}
			get
			{
				return _NumPerPiece;
			}
		}

		/// <summary>
		/// 件数
		/// </summary>
		public decimal PieceNum
		{
			set
			{
				_PieceNum=value;
			}
			get
			{
				return _PieceNum;
			}
		}

		/// <summary>
		/// 体积
		/// </summary>
		public decimal GoodsBulk
		{
			set
			{
				_GoodsBulk=value;
			}
			get
			{
				return _GoodsBulk;
			}
		}

		/// <summary>
		/// 体积小计
		/// </summary>
		public decimal TotalBulk
		{
			set
			{
				_TotalBulk=value;
			}
			get
			{
				return _TotalBulk;
			}
		}

		/// <summary>
		/// 毛重小计
		/// </summary>
		public decimal TotalGross
		{
			set
			{
				_TotalGross=value;
			}
			get
			{
				return _TotalGross;
			}
		}

		/// <summary>
		/// 净重小计
		/// </summary>
		public decimal TotalNet
		{
			set
			{
				_TotalNet=value;
			}
			get
			{
				return _TotalNet;
			}
		}

		/// <summary>
		/// 建档时间
		/// </summary>
		public string CreateTime
		{
			// Stored and returned as text; no parsing or format check happens here, even though
			// the column is registered as DateTime.
			set
			{
				_CreateTime=value;
			}
			get
			{
				return _CreateTime;
			}
		}

		/// <summary>
		/// 编辑时间
		/// </summary>
		public string EditTime
		{
			// Same text-only handling as CreateTime, starting from the same non-empty default
			// string.
			set
			{
				_EditTime=value;
			}
			get
			{
				return _EditTime;
			}
		}

		/// <summary>
		/// 毛重
		/// </summary>
		public decimal GrossWeight
		{
			set
			{
				_GrossWeight=value;
			}
			get
			{
				return _GrossWeight;
			}
		}

		/// <summary>
		/// 净重
		/// </summary>
		public decimal NetWeight
		{
			set
			{
				_NetWeight=value;
			}
			get
			{
				return _NetWeight;
			}
		}

		/// <summary>
		/// 排序
		/// </summary>
		public int SortID
		{
			set
			{
				_SortID=value;
			}
			get
			{
				return _SortID;
			}
		}

		/// <summary>
		/// 报关品名
		/// </summary>
		public string BillGoodsName
		{
			set
			{
				_BillGoodsName=value;
			}
			get
			{
				return _BillGoodsName;
			}
		}

		/// <summary>
		/// 报关英文名
		/// </summary>
		public string BillGoodsEName
		{
			set
			{
				_BillGoodsEName=value;
			}
			get
			{
				return _BillGoodsEName;
			}
		}

		/// <summary>
		/// 海关编码
		/// </summary>
		public string HSCode
		{
			set
			{
				_HSCode=value;
			}
			get
			{
				return _HSCode;
			}
		}

		/// <summary>
		/// 颜色
		/// </summary>
		public string Color
		{
			// Holds only the raw value for the DictColor-backed column; nothing looked up from the
			// dictionary is kept in this class.
			set
			{
				_Color=value;
			}
			get
			{
				return _Color;
			}
		}

		/// <summary>
		/// 规格GUID
		/// </summary>
		public string SpecGUID
		{
			set
			{
				_SpecGUID=value;
			}
			get
			{
				return _SpecGUID;
			}
		}

		/// <summary>
		/// 外包装长
		/// </summary>
		public decimal OuterLength
		{
			set
			{
				_OuterLength=value;
			}
			get
			{
				return _OuterLength;
			}
		}

		/// <summary>
		/// 外包装宽
		/// </summary>
		public decimal OuterWidth
		{
			set
			{
				_OuterWidth=value;
			}
			get
			{
				return _OuterWidth;
			}
		}

		/// <summary>
		/// 外包装高
		/// </summary>
		public decimal OuterHeight
		{
			set
			{
				_OuterHeight=value;
			}
			get
			{
				return _OuterHeight;
			}
		}

		/// <summary>
		/// 外包装数量
		/// </summary>
		public decimal OuterPiece
		{
			set
			{
				_OuterPiece=value;
			}
			get
			{
				return _OuterPiece;
			}
		}

		/// <summary>
		/// 外包装单位
		/// </summary>
		public string OuterPackageUnit
		{
			set
			{
				_OuterPackageUnit=value;
			}
			get
			{
				return _OuterPackageUnit;
			}
		}

		/// <summary>
		/// 增值税率
		/// </summary>
		public decimal AddRate
		{
			set
			{
				_AddRate=value;
			}
			get
			{
				return _AddRate;
			}
		}

		/// <summary>
		/// 退税率
		/// </summary>
		public decimal BackRate
		{
			set
			{
				_BackRate=value;
			}
			get
			{
				return _BackRate;
			}
		}

		/// <summary>
		/// 采购单价
		/// </summary>
		public decimal StockPrice
		{
			set
			{
				_StockPrice=value;
			}
			get
			{
				return _StockPrice;
			}
		}

		/// <summary>
		/// 报关单价
		/// </summary>
		public decimal DeclarePrice
		{
			set
			{
				_DeclarePrice=value;
			}
			get
			{
				return _DeclarePrice;
			}
		}

		/// <summary>
		/// 单价
		/// </summary>
		public decimal FrgnunitPrice
		{
			set
			{
				_FrgnunitPrice=value;
			}
			get
			{
				return _FrgnunitPrice;
			}
		}

		/// <summary>
		/// 金额小计
		/// </summary>
		public decimal FrgnTotalPrice
		{
			set
			{
				_FrgnTotalPrice=value;
			}
			get
			{
				return _FrgnTotalPrice;
			}
		}

		/// <summary>
		/// 成本价
		/// </summary>
		public decimal UnitPrice
		{
			set
			{
				_UnitPrice=value;
			}
			get
			{
				return _UnitPrice;
			}
		}

		/// <summary>
		/// 成本金额
		/// </summary>
		public decimal TotalPrice
		{
			set
			{
				_TotalPrice=value;
			}
			get
			{
				return _TotalPrice;
			}
		}

		/// <summary>
		/// Guid值
		/// </summary>
		public string RecGuid
		{
			// Any string length is accepted, even though the matching parameter is the
			// fixed-length Char type.
			set
			{
				_RecGuid=value;
			}
			get
			{
				return _RecGuid;
			}
		}

		/// <summary>
		/// 原产品RECGUID
		/// </summary>
		public string SourceGuId
		{
			// The property name keeps the SourceGuId casing used in the constructor strings, so
			// the two stay matched.
			set
			{
				_SourceGuId=value;
			}
			get
			{
				return _SourceGuId;
			}
		}

		/// <summary>
		/// 结汇发票ID
		/// </summary>
		public int BillID
		{
			set
			{
				_BillID=value;
			}
			get
			{
				return _BillID;
			}
		}

		/// <summary>
		/// 结汇发票号
		/// </summary>
		public string BillNo
		{
			set
			{
				_BillNo=value;
			}
			get
			{
				return _BillNo;
			}
		}

		/// <summary>
		/// 结汇产品ID
		/// </summary>
		public int BIllProductId
		{
			// The property name keeps the BIllProductId casing used in the constructor strings.
			set
			{
				_BIllProductId=value;
			}
			get
			{
				return _BIllProductId;
			}
		}

		/// <summary>
		/// 商检否
		/// </summary>
		public char bIsinspect
		{
			// Any char can be stored; nothing limits it to '0' or any other set of values.
			set
			{
				_bIsinspect=value;
			}
			get
			{
				return _bIsinspect;
			}
		}

		/// <summary>
		/// 销售合同ID
		/// </summary>
		public int SaleContractID
		{
			set
			{
				_SaleContractID=value;
			}
			get
			{
				return _SaleContractID;
			}
		}

		/// <summary>
		/// 销售样品ID
		/// </summary>
		public int SaleProductID
		{
			set
			{
				_SaleProductID=value;
			}
			get
			{
				return _SaleProductID;
			}
		}

		/// <summary>
		/// 客户合同号
		/// </summary>
		public string CustContractNo
		{
			set
			{
				_CustContractNo=value;
			}
			get
			{
				return _CustContractNo;
			}
		}

		/// <summary>
		/// 销售合同号
		/// </summary>
		public string SaleContractNo
		{
			set
			{
				_SaleContractNo=value;
			}
			get
			{
				return _SaleContractNo;
			}
		}

		/// <summary>
		/// 采购合同类型
		/// </summary>
		public string StockType
		{
			// A string of any length is kept here even though the column is registered as Char.
			set
			{
				_StockType=value;
			}
			get
			{
				return _StockType;
			}
		}

		/// <summary>
		/// 采购合同ID
		/// </summary>
		public int StockID
		{
			set
			{
				_StockID=value;
			}
			get
			{
				return _StockID;
			}
		}

		/// <summary>
		/// 采购合同样品ID
		/// </summary>
		public int StockProductID
		{
			set
			{
				_StockProductID=value;
			}
			get
			{
				return _StockProductID;
			}
		}

		/// <summary>
		/// 出运单ID
		/// </summary>
		public int CarryID
		{
			set
			{
				_CarryID=value;
			}
			get
			{
				return _CarryID;
			}
		}

		/// <summary>
		/// 出运样品ID
		/// </summary>
		public int CarryProductID
		{
			set
			{
				_CarryProductID=value;
			}
			get
			{
				return _CarryProductID;
			}
		}

		/// <summary>
		/// 供应商
		/// </summary>
		public int SupplyerID
		{
			// The Int ID and the SupplyerName text are stored independently; setting one does not
			// update the other.
			set
			{
				_SupplyerID=value;
			}
			get
			{
				return _SupplyerID;
			}
		}

		/// <summary>
		/// 供应商
		/// </summary>
		public string SupplyerName
		{
			set
			{
				_SupplyerName=value;
			}
			get
			{
				return _SupplyerName;
			}
		}

		/// <summary>
		/// 业务员
		/// </summary>
		public string ProCustOpCode
		{
			// Holds the raw value for the DictUser-backed column as text, matching its VarChar
			// registration.
			set
			{
				_ProCustOpCode=value;
			}
			get
			{
				return _ProCustOpCode;
			}
		}

		/// <summary>
		/// 部门
		/// </summary>
		public int ProOrganizeID
		{
			// Holds the raw Int value for the DictOrganize-backed column; 0 is the unset default.
			set
			{
				_ProOrganizeID=value;
			}
			get
			{
				return _ProOrganizeID;
			}
		}

		/// <summary>
		/// 内账抬头
		/// </summary>
		public int InCompanyID
		{
			// The Int value for the first DictCompany-backed column; it is independent of
			// OutCompanyID, though both use the same dictionary.
			set
			{
				_InCompanyID=value;
			}
			get
			{
				return _InCompanyID;
			}
		}

		/// <summary>
		/// 外账抬头
		/// </summary>
		public int OutCompanyID
		{
			// The Int value for the second DictCompany-backed column; it defaults to 0 like
			// InCompanyID.
			set
			{
				_OutCompanyID=value;
			}
			get
			{
				return _OutCompanyID;
			}
		}

		/// <summary>
		/// 列表中显示颜色
		/// </summary>
		public int LineColor
		{
			// A plain Int with no dictionary behind it; the class neither interprets nor limits
			// the number.
			set
			{
				_LineColor=value;
			}
			get
			{
				return _LineColor;
			}
		}

		/// <summary>
		/// 外包装尺寸
		/// </summary>
		public string OuterSize
		{
			set
			{
				_OuterSize=value;
			}
			get
			{
				return _OuterSize;
			}
		}

		/// <summary>
		/// 报关要素
		/// </summary>
		public string HsMemo
		{
			// The last property, backing column 71; like the other strings it starts empty and
			// accepts null.
			set
			{
				_HsMemo=value;
			}
			get
			{
				return _HsMemo;
			}
		}


		#endregion

	}
}
