/*
 * Declares a parameter object for one stored procedure with 41 parameters, covering an export
 * customs goods line. Each parameter has a private field and a pass-through property. The private
 * constructor registers every parameter, in one fixed order, into four structures that CParaBase
 * fields point to. A ParaProperty carrying direction and SqlDbType goes to _propertycollection.
 * The name goes to the ordered _arraylist. The name and a caption go to _column_list. The name and
 * a CTableColumn carrying a type name and a 1-based ordinal go to _list. Callers get objects only
 * through Instance(), which builds a new object every time.
 */
using System;
using System.Collections;
using System.Data;
using EvlaRa.DataLib;
namespace PelteVio.Common
{
	//1 的参数类
	public class CPara_270178:CParaBase	//报关出口TEMP
	{
		//构造属性集合(按照存储过程参数顺序)
		private int _EditMode;
		/// <summary>
		/// Backs the ID parameter, the only one registered with ParameterDirection.InputOutput;
		/// every other parameter is Input-only.
		/// </summary>
		private int _ID;
		/// <summary>
		/// String fields start as "" rather than null, so their getters return an empty string
		/// until a caller assigns something else, null included.
		/// </summary>
		private string _RecGUID="";
		private int _ModuleID;
		/// <summary>
		/// The capital-I spelling BIllID is used the same way in the field, the property and all
		/// four name strings in the constructor; any rename has to change every one of them
		/// together.
		/// </summary>
		private int _BIllID;
		private string _Status="";
		private int _SortID;
		private int _SchemeID;
		private string _BarCode="";
		private string _GoodsCode="";
		private string _SpecNo="";
		private string _HSCode="";
		private string _BillGoodsName="";
		private string _CustGoodsCode="";
		private string _GoodsCName="";
		private string _GoodsEName="";
		private string _GoodsCDesc="";
		private string _GoodsSpec="";
		private string _PackageDesc="";
		/// <summary>
		/// Decimal fields start at 0; none of them is derived from another inside this class.
		/// </summary>
		private decimal _GoodsNum;
		private string _GoodsUnit="";
		private decimal _NumPerPiece;
		private decimal _PieceNum;
		private decimal _GoodsBulk;
		private decimal _TotalBulk;
		private decimal _GrossWeight;
		private decimal _TotalGross;
		private decimal _NetWeight;
		private decimal _TotalNet;
		private string _OuterPackageUnit="";
		private decimal _OuterLength;
		private decimal _OuterWidth;
		private decimal _OuterHeight;
		private decimal _OuterPiece;
		private decimal _StockPrice;
		private decimal _DeclarePrice;
		private decimal _FunitPrice;
		private decimal _FTotalPrice;
		private string _GoodsEDesc="";
		private string _SaleContractNo="";
		private string _CustContractNo="";
		#region 相关属性定义
		/// <summary>
		/// Plain pass-through with no validation: any int is stored as given, and the same holds
		/// for every property below.
		/// </summary>
		public int EditMode
		{
			get{ return _EditMode;}
			set{_EditMode=value;}
		}
		public int ID
		{
			get{ return _ID;}
			set{_ID=value;}
		}
		public string RecGUID
		{
			get{ return _RecGUID;}
			set{_RecGUID=value;}
		}
		public int ModuleID
		{
			get{ return _ModuleID;}
			set{_ModuleID=value;}
		}
		public int BIllID
		{
			get{ return _BIllID;}
			set{_BIllID=value;}
		}
		public string Status
		{
			get{ return _Status;}
			set{_Status=value;}
		}
		public int SortID
		{
			get{ return _SortID;}
			set{_SortID=value;}
		}
		public int SchemeID
		{
			get{ return _SchemeID;}
			set{_SchemeID=value;}
		}
		public string BarCode
		{
			get{ return _BarCode;}
			set{_BarCode=value;}
		}
		public string GoodsCode
		{
			get{ return _GoodsCode;}
			set{_GoodsCode=value;}
		}
		public string SpecNo
		{
			get{ return _SpecNo;}
			set{_SpecNo=value;}
		}
		public string HSCode
		{
			get{ return _HSCode;}
			set{_HSCode=value;}
		}
		public string BillGoodsName
		{
			get{ return _BillGoodsName;}
			set{_BillGoodsName=value;}
		}
		public string CustGoodsCode
		{
			get{ return _CustGoodsCode;}
			set{_CustGoodsCode=value;}
		}
		public string GoodsCName
		{
			get{ return _GoodsCName;}
			set{_GoodsCName=value;}
		}
		public string GoodsEName
		{
			get{ return _GoodsEName;}
			set{_GoodsEName=value;}
		}
		public string GoodsCDesc
		{
			get{ return _GoodsCDesc;}
			set{_GoodsCDesc=value;}
		}
		public string GoodsSpec
		{
			get{ return _GoodsSpec;}
			set{_GoodsSpec=value;}
		}
		public string PackageDesc
		{
			get{ return _PackageDesc;}
			set{_PackageDesc=value;}
		}
		/// <summary>
		/// GoodsNum, PieceNum and NumPerPiece are stored independently; nothing here computes one
		/// from the others, so the caller must keep them consistent.
		/// </summary>
		public decimal GoodsNum
		{
			get{ return _GoodsNum;}
			set{_GoodsNum=value;}
		}
		public string GoodsUnit
		{
			get{ return _GoodsUnit;}
			set{_GoodsUnit=value;}
		}
		public decimal NumPerPiece
		{
			get{ return _NumPerPiece;}
			set{_NumPerPiece=value;}
		}
		public decimal PieceNum
		{
			get{ return _PieceNum;}
			set{_PieceNum=value;}
		}
		public decimal GoodsBulk
		{
			get{ return _GoodsBulk;}
			set{_GoodsBulk=value;}
		}
		/// <summary>
		/// TotalBulk is not computed from GoodsBulk and a quantity here; whatever the caller sets
		/// is what gets registered as the Decimal parameter at ordinal 25.
		/// </summary>
		public decimal TotalBulk
		{
			get{ return _TotalBulk;}
			set{_TotalBulk=value;}
		}
		public decimal GrossWeight
		{
			get{ return _GrossWeight;}
			set{_GrossWeight=value;}
		}
		/// <summary>
		/// TotalGross and TotalNet, like TotalBulk, hold caller-supplied totals; for example
		/// GrossWeight 2.5 and PieceNum 10 do not set TotalGross to 25 unless the caller does so.
		/// </summary>
		public decimal TotalGross
		{
			get{ return _TotalGross;}
			set{_TotalGross=value;}
		}
		public decimal NetWeight
		{
			get{ return _NetWeight;}
			set{_NetWeight=value;}
		}
		public decimal TotalNet
		{
			get{ return _TotalNet;}
			set{_TotalNet=value;}
		}
		public string OuterPackageUnit
		{
			get{ return _OuterPackageUnit;}
			set{_OuterPackageUnit=value;}
		}
		public decimal OuterLength
		{
			get{ return _OuterLength;}
			set{_OuterLength=value;}
		}
		public decimal OuterWidth
		{
			get{ return _OuterWidth;}
			set{_OuterWidth=value;}
		}
		public decimal OuterHeight
		{
			get{ return _OuterHeight;}
			set{_OuterHeight=value;}
		}
		public decimal OuterPiece
		{
			get{ return _OuterPiece;}
			set{_OuterPiece=value;}
		}
		public decimal StockPrice
		{
			get{ return _StockPrice;}
			set{_StockPrice=value;}
		}
		public decimal DeclarePrice
		{
			get{ return _DeclarePrice;}
			set{_DeclarePrice=value;}
		}
		public decimal FunitPrice
		{
			get{ return _FunitPrice;}
			set{_FunitPrice=value;}
		}
		/// <summary>
		/// FTotalPrice is independent of FunitPrice and GoodsNum in this class; the caller must
		/// fill it.
		/// </summary>
		public decimal FTotalPrice
		{
			get{ return _FTotalPrice;}
			set{_FTotalPrice=value;}
		}
		public string GoodsEDesc
		{
			get{ return _GoodsEDesc;}
			set{_GoodsEDesc=value;}
		}
		public string SaleContractNo
		{
			get{ return _SaleContractNo;}
			set{_SaleContractNo=value;}
		}
		/// <summary>
		/// CustContractNo is the last property and matches the last registered parameter, ordinal
		/// 41.
		/// </summary>
		public string CustContractNo
		{
			get{ return _CustContractNo;}
			set{_CustContractNo=value;}
		}
		#endregion
		/// <summary>
		/// Private, so Instance() is the only way to obtain an object; every object runs the full
		/// registration below.
		/// </summary>
		private CPara_270178()
		{
			// Both collections are obtained through their static Instance() methods rather than
			// created with new.
			_propertycollection=ParaPropertyCollection.Instance();
			_qurycollection=CQueryParaCollection.Instance();

			// The three lookup tables are created fresh for this object, so the
			// Contains/ContainsKey guards below only see entries this same constructor has already
			// added.
			_list=new Hashtable();
			_column_list = new Hashtable();
			_arraylist=new ArrayList();

			// Each parameter follows the same four steps: add a ParaProperty, then append the name
			// to _arraylist, map the name to a caption in _column_list, and map the name to a
			// CTableColumn in _list. The order of these blocks fixes the parameter order.
			_propertycollection.Add(new ParaProperty("EditMode",ParameterDirection.Input,SqlDbType.Int));
			// ArrayList.Contains compares strings by value, so a repeated name would not be
			// appended twice. The ParaProperty Add above is not guarded, so a repeat would still
			// reach _propertycollection.
			if(!_arraylist.Contains("EditMode"))
			{
				_arraylist.Add("EditMode");
			}
			// Hashtable.Add throws ArgumentException on a duplicate key; the ContainsKey check
			// makes a repeated name keep its first entry instead.
			if(!_column_list.ContainsKey("EditMode"))
			{
				_column_list.Add("EditMode","EditMode");
			}
			if(!_list.ContainsKey("EditMode"))
			{
				// The CTableColumn arguments are the name, an empty string, the type name as text
				// matching the SqlDbType used above, and the 1-based position. EditMode is
				// position 1.
				_list.Add("EditMode",new CTableColumn("EditMode","","Int",1));
			}
			// ID is registered as InputOutput at position 2, so the procedure can return a value
			// through it, such as a generated key.
			_propertycollection.Add(new ParaProperty("ID",ParameterDirection.InputOutput,SqlDbType.Int));
			if(!_arraylist.Contains("ID"))
			{
				_arraylist.Add("ID");
			}
			if(!_column_list.ContainsKey("ID"))
			{
				_column_list.Add("ID","ID");
			}
			if(!_list.ContainsKey("ID"))
			{
				_list.Add("ID",new CTableColumn("ID","","Int",2));
			}
			// RecGUID is sent as SqlDbType.Char and listed with type text "Char", though the field
			// is a plain string.
			_propertycollection.Add(new ParaProperty("RecGUID",ParameterDirection.Input,SqlDbType.Char));
			if(!_arraylist.Contains("RecGUID"))
			{
				_arraylist.Add("RecGUID");
			}
			if(!_column_list.ContainsKey("RecGUID"))
			{
				_column_list.Add("RecGUID","RecGUID");
			}
			if(!_list.ContainsKey("RecGUID"))
			{
				// The ordinal passed to CTableColumn must stay in step with the registration
				// order; RecGUID is third both here and in _arraylist.
				_list.Add("RecGUID",new CTableColumn("RecGUID","","Char",3));
			}
			_propertycollection.Add(new ParaProperty("ModuleID",ParameterDirection.Input,SqlDbType.Int));
			if(!_arraylist.Contains("ModuleID"))
			{
				_arraylist.Add("ModuleID");
			}
			if(!_column_list.ContainsKey("ModuleID"))
			{
				// From ModuleID onward the _column_list value is a Chinese caption rather than a
				// copy of the name. EditMode, ID and RecGUID map to their own names.
				_column_list.Add("ModuleID","模块号");
			}
			if(!_list.ContainsKey("ModuleID"))
			{
				_list.Add("ModuleID",new CTableColumn("ModuleID","","Int",4));
			}
			_propertycollection.Add(new ParaProperty("BIllID",ParameterDirection.Input,SqlDbType.Int));
			if(!_arraylist.Contains("BIllID"))
			{
				_arraylist.Add("BIllID");
			}
			if(!_column_list.ContainsKey("BIllID"))
			{
				_column_list.Add("BIllID","单据ID");
			}
			if(!_list.ContainsKey("BIllID"))
			{
				_list.Add("BIllID",new CTableColumn("BIllID","","Int",5));
			}
			// Status is registered as Char like RecGUID, not VarChar like the other strings.
			_propertycollection.Add(new ParaProperty("Status",ParameterDirection.Input,SqlDbType.Char));
			if(!_arraylist.Contains("Status"))
			{
				_arraylist.Add("Status");
			}
			if(!_column_list.ContainsKey("Status"))
			{
				_column_list.Add("Status","状态");
			}
			if(!_list.ContainsKey("Status"))
			{
				_list.Add("Status",new CTableColumn("Status","","Char",6));
			}
			_propertycollection.Add(new ParaProperty("SortID",ParameterDirection.Input,SqlDbType.Int));
			if(!_arraylist.Contains("SortID"))
			{
				_arraylist.Add("SortID");
			}
			if(!_column_list.ContainsKey("SortID"))
			{
				_column_list.Add("SortID","排序号");
			}
			if(!_list.ContainsKey("SortID"))
			{
				_list.Add("SortID",new CTableColumn("SortID","","Int",7));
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
			// BarCode begins the run of VarChar string parameters; all later string fields use
			// VarChar as well.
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
				_list.Add("BarCode",new CTableColumn("BarCode","","VarChar",9));
			}
			_propertycollection.Add(new ParaProperty("GoodsCode",ParameterDirection.Input,SqlDbType.VarChar));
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
				_list.Add("GoodsCode",new CTableColumn("GoodsCode","","VarChar",10));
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
				_list.Add("SpecNo",new CTableColumn("SpecNo","","VarChar",11));
			}
			_propertycollection.Add(new ParaProperty("HSCode",ParameterDirection.Input,SqlDbType.VarChar));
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
				_list.Add("HSCode",new CTableColumn("HSCode","","VarChar",12));
			}
			_propertycollection.Add(new ParaProperty("BillGoodsName",ParameterDirection.Input,SqlDbType.VarChar));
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
				_list.Add("BillGoodsName",new CTableColumn("BillGoodsName","","VarChar",13));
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
				_list.Add("CustGoodsCode",new CTableColumn("CustGoodsCode","","VarChar",14));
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
				_list.Add("GoodsCName",new CTableColumn("GoodsCName","","VarChar",15));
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
				_list.Add("GoodsEName",new CTableColumn("GoodsEName","","VarChar",16));
			}
			_propertycollection.Add(new ParaProperty("GoodsCDesc",ParameterDirection.Input,SqlDbType.VarChar));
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
				_list.Add("GoodsCDesc",new CTableColumn("GoodsCDesc","","VarChar",17));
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
				_list.Add("GoodsSpec",new CTableColumn("GoodsSpec","","VarChar",18));
			}
			_propertycollection.Add(new ParaProperty("PackageDesc",ParameterDirection.Input,SqlDbType.VarChar));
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
				_list.Add("PackageDesc",new CTableColumn("PackageDesc","","VarChar",19));
			}
			// GoodsNum is the first Decimal parameter at position 20. No precision or scale is
			// given to ParaProperty, only SqlDbType.Decimal.
			_propertycollection.Add(new ParaProperty("GoodsNum",ParameterDirection.Input,SqlDbType.Decimal));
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
				_list.Add("GoodsNum",new CTableColumn("GoodsNum","","Decimal",20));
			}
			// GoodsUnit breaks the Decimal run with a VarChar, so the type text in CTableColumn
			// must be checked per parameter, not assumed from neighbours.
			_propertycollection.Add(new ParaProperty("GoodsUnit",ParameterDirection.Input,SqlDbType.VarChar));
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
				_list.Add("GoodsUnit",new CTableColumn("GoodsUnit","","VarChar",21));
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
				_list.Add("NumPerPiece",new CTableColumn("NumPerPiece","","Decimal",22));
			}
			_propertycollection.Add(new ParaProperty("PieceNum",ParameterDirection.Input,SqlDbType.Decimal));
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
				_list.Add("PieceNum",new CTableColumn("PieceNum","","Decimal",23));
			}
			_propertycollection.Add(new ParaProperty("GoodsBulk",ParameterDirection.Input,SqlDbType.Decimal));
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
				_list.Add("GoodsBulk",new CTableColumn("GoodsBulk","","Decimal",24));
			}
			_propertycollection.Add(new ParaProperty("TotalBulk",ParameterDirection.Input,SqlDbType.Decimal));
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
				_list.Add("TotalBulk",new CTableColumn("TotalBulk","","Decimal",25));
			}
			_propertycollection.Add(new ParaProperty("GrossWeight",ParameterDirection.Input,SqlDbType.Decimal));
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
				_list.Add("GrossWeight",new CTableColumn("GrossWeight","","Decimal",26));
			}
			_propertycollection.Add(new ParaProperty("TotalGross",ParameterDirection.Input,SqlDbType.Decimal));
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
				_list.Add("TotalGross",new CTableColumn("TotalGross","","Decimal",27));
			}
			_propertycollection.Add(new ParaProperty("NetWeight",ParameterDirection.Input,SqlDbType.Decimal));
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
				_list.Add("NetWeight",new CTableColumn("NetWeight","","Decimal",28));
			}
			_propertycollection.Add(new ParaProperty("TotalNet",ParameterDirection.Input,SqlDbType.Decimal));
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
				_list.Add("TotalNet",new CTableColumn("TotalNet","","Decimal",29));
			}
			_propertycollection.Add(new ParaProperty("OuterPackageUnit",ParameterDirection.Input,SqlDbType.VarChar));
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
				_list.Add("OuterPackageUnit",new CTableColumn("OuterPackageUnit","","VarChar",30));
			}
			// The three outer dimensions follow OuterPackageUnit at positions 31 to 33. Nothing
			// here multiplies them into a volume; GoodsBulk and TotalBulk stay separate inputs.
			_propertycollection.Add(new ParaProperty("OuterLength",ParameterDirection.Input,SqlDbType.Decimal));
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
				_list.Add("OuterLength",new CTableColumn("OuterLength","","Decimal",31));
			}
			_propertycollection.Add(new ParaProperty("OuterWidth",ParameterDirection.Input,SqlDbType.Decimal));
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
				_list.Add("OuterWidth",new CTableColumn("OuterWidth","","Decimal",32));
			}
			_propertycollection.Add(new ParaProperty("OuterHeight",ParameterDirection.Input,SqlDbType.Decimal));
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
				_list.Add("OuterHeight",new CTableColumn("OuterHeight","","Decimal",33));
			}
			_propertycollection.Add(new ParaProperty("OuterPiece",ParameterDirection.Input,SqlDbType.Decimal));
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
				_list.Add("OuterPiece",new CTableColumn("OuterPiece","","Decimal",34));
			}
			// The four price parameters occupy positions 35 to 38 and are all Decimal. FTotalPrice
			// at 38 is not checked against FunitPrice at 37 times any quantity.
			_propertycollection.Add(new ParaProperty("StockPrice",ParameterDirection.Input,SqlDbType.Decimal));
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
				_list.Add("StockPrice",new CTableColumn("StockPrice","","Decimal",35));
			}
			_propertycollection.Add(new ParaProperty("DeclarePrice",ParameterDirection.Input,SqlDbType.Decimal));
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
				_list.Add("DeclarePrice",new CTableColumn("DeclarePrice","","Decimal",36));
			}
			_propertycollection.Add(new ParaProperty("FunitPrice",ParameterDirection.Input,SqlDbType.Decimal));
			if(!_arraylist.Contains("FunitPrice"))
			{
				_arraylist.Add("FunitPrice");
			}
			if(!_column_list.ContainsKey("FunitPrice"))
			{
				_column_list.Add("FunitPrice","外币单价");
			}
			if(!_list.ContainsKey("FunitPrice"))
			{
				_list.Add("FunitPrice",new CTableColumn("FunitPrice","","Decimal",37));
			}
			_propertycollection.Add(new ParaProperty("FTotalPrice",ParameterDirection.Input,SqlDbType.Decimal));
			if(!_arraylist.Contains("FTotalPrice"))
			{
				_arraylist.Add("FTotalPrice");
			}
			if(!_column_list.ContainsKey("FTotalPrice"))
			{
				_column_list.Add("FTotalPrice","外币小计");
			}
			if(!_list.ContainsKey("FTotalPrice"))
			{
				_list.Add("FTotalPrice",new CTableColumn("FTotalPrice","","Decimal",38));
			}
			_propertycollection.Add(new ParaProperty("GoodsEDesc",ParameterDirection.Input,SqlDbType.VarChar));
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
				_list.Add("GoodsEDesc",new CTableColumn("GoodsEDesc","","VarChar",39));
			}
			_propertycollection.Add(new ParaProperty("SaleContractNo",ParameterDirection.Input,SqlDbType.VarChar));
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
				_list.Add("SaleContractNo",new CTableColumn("SaleContractNo","","VarChar",40));
			}
			// Last block, ordinal 41. A new parameter needs a field, a property and a block like
			// this one with the next ordinal. Insert it where the procedure expects it, and
			// renumber every later ordinal if it does not go at the end.
			_propertycollection.Add(new ParaProperty("CustContractNo",ParameterDirection.Input,SqlDbType.VarChar));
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
				// After this line _arraylist holds 41 names in registration order, and
				// _column_list and _list each hold 41 keys.
				_list.Add("CustContractNo",new CTableColumn("CustContractNo","","VarChar",41));
			}
		}
		/// <summary>
		/// Despite its name this is not a singleton: each call runs the private constructor again
		/// and returns a distinct object, with every field reset to its default.
		/// </summary>
		public static CPara_270178 Instance()
		{
			// Callers that need to read values back, such as the InputOutput ID, must keep the
			// returned reference; calling Instance() again gives an unrelated object.
			return new CPara_270178();
		}
	}
}
