/*
 * Holds the values of one fifty-eight-column record as a parameter object for the EvlaRa.DataLib
 * data layer, with a plain get/set property over a private field for each column. The private
 * constructor describes every property to collections inherited from CParaBase. For each one it
 * adds a ParaProperty with its parameter direction and SqlDbType, appends the name to an ordered
 * list, maps the name to a caption, and maps it to a CTableColumn with an ordinal running from 1
 * to 58. Seven of the columns are also registered in the query collection. Callers get objects
 * only through Instance, which runs all of this registration afresh each time, and then fill in
 * the properties.
 */
namespace PelteVio.Contract
{
	/// <summary>
	/// Derives from CParaBase, which supplies _propertycollection, _qurycollection, _list,
	/// _column_list and _arraylist; none of them is declared here, yet the constructor assigns
	/// them. No property computes or checks another, so subtotals and totals hold only what callers
	/// assign.
	/// </summary>
	public class CPara_70008 : EvlaRa.DataLib.CParaBase
	{
		/// <summary>
		/// Backs EditMode, registered first (ordinal 1) as an Input Int parameter; its caption is
		/// its own name rather than a label like the other columns. Defaults to 0 until set.
		/// </summary>
		private int _EditMode;
		/// <summary>
		/// Int 4
		/// </summary>
		public int EditMode
		{
			set
			{
				// No range check: any int is stored, and what each value means is left to whoever
				// reads the parameter.
				_EditMode=value;
			}
			get
			{
				return _EditMode;
			}
		}
		/// <summary>
		/// Backs ContractProductID, the only property registered with
		/// ParameterDirection.InputOutput. Under ADO.NET direction rules, such a parameter sends
		/// its value in and can also bring a value back from the command. Ordinal 2, caption "ID".
		/// </summary>
		private int _ContractProductID;
		/// <summary>
		/// Int 4
		/// </summary>
		public int ContractProductID
		{
			set
			{
				// Stores the value as given; 0 is the default on a new object.
				_ContractProductID=value;
			}
			get
			{
				return _ContractProductID;
			}
		}
		/// <summary>
		/// Backs ContractID, an Input Int parameter at ordinal 3; 0 until assigned.
		/// </summary>
		private int _ContractID;
		/// <summary>
		/// Int 4
		/// </summary>
		public int ContractID
		{
			set
			{
				_ContractID=value;
			}
			get
			{
				return _ContractID;
			}
		}
		/// <summary>
		/// Backs ProductID, Input Int at ordinal 4.
		/// </summary>
		private int _ProductID;
		/// <summary>
		/// Int 4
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
		/// Backs SchemeID, Input Int at ordinal 5.
		/// </summary>
		private int _SchemeID;
		/// <summary>
		/// Int 4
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
		/// Backs SpecID, Input Int at ordinal 6.
		/// </summary>
		private int _SpecID;
		/// <summary>
		/// Int 4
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
		/// Backs SupplyerID, Input Int at ordinal 7; it is kept separately from SupplyerName, and
		/// nothing here keeps the two consistent.
		/// </summary>
		private int _SupplyerID;
		/// <summary>
		/// Int 4
		/// </summary>
		public int SupplyerID
		{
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
		/// Starts as an empty string, so a fresh object returns "" rather than null; registered as
		/// VarChar at ordinal 8.
		/// </summary>
		private string _SupplyerName="";
		/// <summary>
		/// VarChar 
		/// </summary>
		public string SupplyerName
		{
			set
			{
				// Accepts any string, including null, which then replaces the empty-string
				// default.
				_SupplyerName=value;
			}
			get
			{
				return _SupplyerName;
			}
		}
		/// <summary>
		/// Backs BarCode, VarChar at ordinal 9; empty string by default.
		/// </summary>
		private string _BarCode="";
		/// <summary>
		/// VarChar 
		/// </summary>
		public string BarCode
		{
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
		/// Backs GoodsCode, VarChar at ordinal 10.
		/// </summary>
		private string _GoodsCode="";
		/// <summary>
		/// VarChar 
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
		/// Backs SpecNo, VarChar at ordinal 11; it is independent of SpecID and SpecGuid.
		/// </summary>
		private string _SpecNo="";
		/// <summary>
		/// VarChar 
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
		/// Backs CustGoodsCode, VarChar at ordinal 12.
		/// </summary>
		private string _CustGoodsCode="";
		/// <summary>
		/// VarChar 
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
		/// Backs ProCustContractNo, VarChar at ordinal 13.
		/// </summary>
		private string _ProCustContractNo="";
		/// <summary>
		/// VarChar 
		/// </summary>
		public string ProCustContractNo
		{
			set
			{
				_ProCustContractNo=value;
			}
			get
			{
				return _ProCustContractNo;
			}
		}
		/// <summary>
		/// Backs GoodsCName, VarChar at ordinal 14.
		/// </summary>
		private string _GoodsCName="";
		/// <summary>
		/// VarChar 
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
		/// Backs GoodsEName, VarChar at ordinal 15.
		/// </summary>
		private string _GoodsEName="";
		/// <summary>
		/// VarChar 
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
		/// Backs GoodsCDesc, VarChar at ordinal 16.
		/// </summary>
		private string _GoodsCDesc="";
		/// <summary>
		/// VarChar 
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
		/// Backs GoodsEDesc, VarChar at ordinal 17.
		/// </summary>
		private string _GoodsEDesc="";
		/// <summary>
		/// VarChar 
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
		/// Backs GoodsSpec, VarChar at ordinal 18.
		/// </summary>
		private string _GoodsSpec="";
		/// <summary>
		/// VarChar 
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
		/// Backs Color, VarChar at ordinal 19. It is one of the seven columns whose CTableColumn
		/// carries a non-empty second argument (DictColor) and that are also added to the query
		/// collection.
		/// </summary>
		private string _Color="";
		/// <summary>
		/// VarChar 
		/// </summary>
		public string Color
		{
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
		/// Backs GoodsNum, Decimal at ordinal 20; it defaults to 0m.
		/// </summary>
		private decimal _GoodsNum;
		/// <summary>
		/// Decimal 17
		/// </summary>
		public decimal GoodsNum
		{
			set
			{
				// The Decimal 17 note is not enforced: the setter stores any decimal without
				// rounding or scale checks.
				_GoodsNum=value;
			}
			get
			{
				return _GoodsNum;
			}
		}
		/// <summary>
		/// Backs GoodsUnit, VarChar at ordinal 21, registered with DictNumUnt in both _list and the
		/// query collection.
		/// </summary>
		private string _GoodsUnit="";
		/// <summary>
		/// VarChar 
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
		/// Backs NumPerPiece, Decimal at ordinal 22. It is not tied to GoodsNum or PieceNum here:
		/// for example, GoodsNum 120 with NumPerPiece 12 leaves PieceNum at whatever the caller
		/// sets, not 10.
		/// </summary>
		private decimal _NumPerPiece;
		/// <summary>
		/// Decimal 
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
		/// Backs PieceNum, Decimal at ordinal 23.
		/// </summary>
		private decimal _PieceNum;
		/// <summary>
		/// Decimal 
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
		/// Backs SubtotalGross, Decimal at ordinal 24. It is stored as given; it is not computed
		/// from GrossWeight and PieceNum.
		/// </summary>
		private decimal _SubtotalGross;
		/// <summary>
		/// Decimal 17
		/// </summary>
		public decimal SubtotalGross
		{
			set
			{
				_SubtotalGross=value;
			}
			get
			{
				return _SubtotalGross;
			}
		}
		/// <summary>
		/// Backs NetWeight, Decimal at ordinal 25.
		/// </summary>
		private decimal _NetWeight;
		/// <summary>
		/// Decimal 17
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
		/// Backs NumPerBox, Decimal at ordinal 26.
		/// </summary>
		private decimal _NumPerBox;
		/// <summary>
		/// Decimal 17
		/// </summary>
		public decimal NumPerBox
		{
			set
			{
				_NumPerBox=value;
			}
			get
			{
				return _NumPerBox;
			}
		}
		/// <summary>
		/// Backs ApproveStatus, registered as Char (not VarChar) at ordinal 27; empty string by
		/// default.
		/// </summary>
		private string _ApproveStatus="";
		/// <summary>
		/// Char 4
		/// </summary>
		public string ApproveStatus
		{
			set
			{
				_ApproveStatus=value;
			}
			get
			{
				return _ApproveStatus;
			}
		}
		/// <summary>
		/// Backs GoodsBulk, Decimal at ordinal 28.
		/// </summary>
		private decimal _GoodsBulk;
		/// <summary>
		/// Decimal 17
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
		/// Backs SubtotalBulk, Decimal at ordinal 29, independent of GoodsBulk in this class.
		/// </summary>
		private decimal _SubtotalBulk;
		/// <summary>
		/// Decimal 17
		/// </summary>
		public decimal SubtotalBulk
		{
			set
			{
				_SubtotalBulk=value;
			}
			get
			{
				return _SubtotalBulk;
			}
		}
		/// <summary>
		/// Backs GrossWeight, Decimal at ordinal 30.
		/// </summary>
		private decimal _GrossWeight;
		/// <summary>
		/// Decimal 17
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
		/// Backs SubtotalNet, Decimal at ordinal 31, independent of NetWeight in this class.
		/// </summary>
		private decimal _SubtotalNet;
		/// <summary>
		/// Decimal 17
		/// </summary>
		public decimal SubtotalNet
		{
			set
			{
				_SubtotalNet=value;
			}
			get
			{
				return _SubtotalNet;
			}
		}
		/// <summary>
		/// Backs FCUnitPrice, Decimal at ordinal 32.
		/// </summary>
		private decimal _FCUnitPrice;
		/// <summary>
		/// Decimal 17
		/// </summary>
		public decimal FCUnitPrice
		{
			set
			{
				_FCUnitPrice=value;
			}
			get
			{
				return _FCUnitPrice;
			}
		}
		/// <summary>
		/// Backs FCTotalPrice, Decimal at ordinal 33. It is not derived: setting FCUnitPrice 2.5
		/// and GoodsNum 100 leaves this at 0 until it is assigned 250 explicitly.
		/// </summary>
		private decimal _FCTotalPrice;
		/// <summary>
		/// Decimal 17
		/// </summary>
		public decimal FCTotalPrice
		{
			set
			{
				_FCTotalPrice=value;
			}
			get
			{
				return _FCTotalPrice;
			}
		}
		/// <summary>
		/// Backs OuterLength, Decimal at ordinal 34.
		/// </summary>
		private decimal _OuterLength;
		/// <summary>
		/// Decimal 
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
		/// Backs OuterWidth, Decimal at ordinal 35.
		/// </summary>
		private decimal _OuterWidth;
		/// <summary>
		/// Decimal 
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
		/// Backs OuterHeight, Decimal at ordinal 36.
		/// </summary>
		private decimal _OuterHeight;
		/// <summary>
		/// Decimal 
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
		/// Backs OuterSize, VarChar at ordinal 37. It is a separate string and is not built from
		/// the three dimension fields above.
		/// </summary>
		private string _OuterSize="";
		/// <summary>
		/// VarChar 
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
		/// Backs OuterPiece, Decimal at ordinal 38.
		/// </summary>
		private decimal _OuterPiece;
		/// <summary>
		/// Decimal 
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
		/// Backs OuterPackageUnit, VarChar at ordinal 39, registered with DictPackageUnt in both
		/// _list and the query collection.
		/// </summary>
		private string _OuterPackageUnit="";
		/// <summary>
		/// VarChar 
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
		/// Backs QuotedID, Input Int at ordinal 40.
		/// </summary>
		private int _QuotedID;
		/// <summary>
		/// Int 4
		/// </summary>
		public int QuotedID
		{
			set
			{
				_QuotedID=value;
			}
			get
			{
				return _QuotedID;
			}
		}
		/// <summary>
		/// Backs QuotedProductID, Input Int at ordinal 41.
		/// </summary>
		private int _QuotedProductID;
		/// <summary>
		/// Int 4
		/// </summary>
		public int QuotedProductID
		{
			set
			{
				_QuotedProductID=value;
			}
			get
			{
				return _QuotedProductID;
			}
		}
		/// <summary>
		/// Backs BoxSchemeID, Input Int at ordinal 42.
		/// </summary>
		private int _BoxSchemeID;
		/// <summary>
		/// Int 4
		/// </summary>
		public int BoxSchemeID
		{
			set
			{
				_BoxSchemeID=value;
			}
			get
			{
				return _BoxSchemeID;
			}
		}
		/// <summary>
		/// Backs FOBPrice, Decimal at ordinal 43.
		/// </summary>
		private decimal _FOBPrice;
		/// <summary>
		/// Decimal 
		/// </summary>
		public decimal FOBPrice
		{
			set
			{
				_FOBPrice=value;
			}
			get
			{
				return _FOBPrice;
			}
		}
		/// <summary>
		/// Backs CostPrice, Decimal at ordinal 44.
		/// </summary>
		private decimal _CostPrice;
		/// <summary>
		/// Decimal 
		/// </summary>
		public decimal CostPrice
		{
			set
			{
				_CostPrice=value;
			}
			get
			{
				return _CostPrice;
			}
		}
		/// <summary>
		/// Backs SetCostPrice, Decimal at ordinal 45, held apart from CostPrice.
		/// </summary>
		private decimal _SetCostPrice;
		/// <summary>
		/// Decimal 
		/// </summary>
		public decimal SetCostPrice
		{
			set
			{
				_SetCostPrice=value;
			}
			get
			{
				return _SetCostPrice;
			}
		}
		/// <summary>
		/// Backs AddTaxRate, Decimal at ordinal 46. The class applies no scale, so whether 13 or
		/// 0.13 is stored depends only on the caller.
		/// </summary>
		private decimal _AddTaxRate;
		/// <summary>
		/// Decimal 17
		/// </summary>
		public decimal AddTaxRate
		{
			set
			{
				_AddTaxRate=value;
			}
			get
			{
				return _AddTaxRate;
			}
		}
		/// <summary>
		/// Backs DrawBackrate, Decimal at ordinal 47, with the same caller-chosen scale as
		/// AddTaxRate.
		/// </summary>
		private decimal _DrawBackrate;
		/// <summary>
		/// Decimal 17
		/// </summary>
		public decimal DrawBackrate
		{
			set
			{
				_DrawBackrate=value;
			}
			get
			{
				return _DrawBackrate;
			}
		}
		/// <summary>
		/// Backs UnitPrice, Decimal at ordinal 48, held apart from FCUnitPrice with no conversion
		/// between them.
		/// </summary>
		private decimal _UnitPrice;
		/// <summary>
		/// Decimal 17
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
		/// Backs TotalPrice, Decimal at ordinal 49, not computed from UnitPrice.
		/// </summary>
		private decimal _TotalPrice;
		/// <summary>
		/// Decimal 17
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
		/// Backs ProCustOpCode, VarChar at ordinal 50, registered with DictUser in both _list and
		/// the query collection. The setter does not enforce the length noted as 7.
		/// </summary>
		private string _ProCustOpCode="";
		/// <summary>
		/// VarChar 7
		/// </summary>
		public string ProCustOpCode
		{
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
		/// Backs ProOrganizeID, Int at ordinal 51, registered with DictOrganize in both _list and
		/// the query collection.
		/// </summary>
		private int _ProOrganizeID;
		/// <summary>
		/// Int 4
		/// </summary>
		public int ProOrganizeID
		{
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
		/// Backs InCompanyID, Int at ordinal 52, registered with DictCompany.
		/// </summary>
		private int _InCompanyID;
		/// <summary>
		/// Int 4
		/// </summary>
		public int InCompanyID
		{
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
		/// Backs OutCompanyID, Int at ordinal 53, sharing DictCompany with InCompanyID.
		/// </summary>
		private int _OutCompanyID;
		/// <summary>
		/// Int 4
		/// </summary>
		public int OutCompanyID
		{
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
		/// Backs RecGuid, registered as Char at ordinal 54; empty string by default, and its length
		/// is not checked here.
		/// </summary>
		private string _RecGuid="";
		/// <summary>
		/// Char 32
		/// </summary>
		public string RecGuid
		{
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
		/// Backs SpecGuid, Char at ordinal 55.
		/// </summary>
		private string _SpecGuid="";
		/// <summary>
		/// Char 32
		/// </summary>
		public string SpecGuid
		{
			set
			{
				_SpecGuid=value;
			}
			get
			{
				return _SpecGuid;
			}
		}
		/// <summary>
		/// Backs SourceGuid, Char at ordinal 56.
		/// </summary>
		private string _SourceGuid="";
		/// <summary>
		/// Char 32
		/// </summary>
		public string SourceGuid
		{
			set
			{
				_SourceGuid=value;
			}
			get
			{
				return _SourceGuid;
			}
		}
		/// <summary>
		/// Backs SortID, Input Int at ordinal 57; 0 by default.
		/// </summary>
		private int _SortID;
		/// <summary>
		/// Int 4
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
		/// Backs LineColor, Input Int at ordinal 58, the last ordinal registered.
		/// </summary>
		private int _LineColor;
		/// <summary>
		/// Int 4
		/// </summary>
		public int LineColor
		{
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
		/// Private, so objects come only from Instance. Each column is registered in the same order
		/// as the properties are declared, and that order sets both the ordinal in CTableColumn and
		/// the position in _arraylist.
		/// </summary>
		private CPara_70008()
		{
			// The property and query collections come from the library's Instance factories rather
			// than from new here. The three collections below, by contrast, are always created
			// fresh for this object.
			_propertycollection=EvlaRa.DataLib.ParaPropertyCollection.Instance();
			_qurycollection=EvlaRa.DataLib.CQueryParaCollection.Instance();
			// Maps each property name to its CTableColumn, whose last argument is that column's
			// ordinal.
			_list=new System.Collections.Hashtable();
			// Maps each property name to a caption string; for most columns this is the label in
			// the comment above its block.
			_column_list=new System.Collections.Hashtable();
			// Holds the property names in registration order, since Hashtable keeps no order.
			_arraylist=new System.Collections.ArrayList();
			
			/**编辑状态*/
			_propertycollection.Add( new EvlaRa.DataLib.ParaProperty("EditMode",System.Data.ParameterDirection.Input,System.Data.SqlDbType.Int)); 
			// ArrayList.Contains is a linear scan, so this guard costs more as names pile up, but
			// it keeps each name in the list once.
			if(!_arraylist.Contains("EditMode"))
			{
				_arraylist.Add("EditMode");
			}
			// Hashtable.Add throws ArgumentException on a duplicate key, so each Add into
			// _column_list and _list is guarded by ContainsKey. A repeated name would keep its
			// first entry instead of failing.
			if(!_column_list.ContainsKey("EditMode"))
			{
				_column_list.Add("EditMode","EditMode");
			}
			if(!_list.ContainsKey("EditMode"))
			{
				// The empty second argument marks a column with no lookup name; the type is passed
				// as the string "Int", matching the SqlDbType used above.
				_list.Add("EditMode",new EvlaRa.DataLib.CTableColumn("EditMode","","Int",1));
			}
			
			/**ID*/
			_propertycollection.Add( new EvlaRa.DataLib.ParaProperty("ContractProductID",System.Data.ParameterDirection.InputOutput,System.Data.SqlDbType.Int)); 
			// Unlike the other blocks, ContractProductID's ParaProperty uses InputOutput.
			if(!_arraylist.Contains("ContractProductID"))
			{
				_arraylist.Add("ContractProductID");
			}
			if(!_column_list.ContainsKey("ContractProductID"))
			{
				// The caption here is the short label ID, not the property name.
				_column_list.Add("ContractProductID","ID");
			}
			if(!_list.ContainsKey("ContractProductID"))
			{
				// Ordinal 2 follows EditMode's 1; ordinals keep rising by one in every block after
				// this.
				_list.Add("ContractProductID",new EvlaRa.DataLib.CTableColumn("ContractProductID","","Int",2));
			}
			
			/**单据ID*/
			_propertycollection.Add( new EvlaRa.DataLib.ParaProperty("ContractID",System.Data.ParameterDirection.Input,System.Data.SqlDbType.Int)); 
			if(!_arraylist.Contains("ContractID"))
			{
				_arraylist.Add("ContractID");
			}
			if(!_column_list.ContainsKey("ContractID"))
			{
				_column_list.Add("ContractID","单据ID");
			}
			if(!_list.ContainsKey("ContractID"))
			{
				_list.Add("ContractID",new EvlaRa.DataLib.CTableColumn("ContractID","","Int",3));
			}
			
			/**产品ID*/
			_propertycollection.Add( new EvlaRa.DataLib.ParaProperty("ProductID",System.Data.ParameterDirection.Input,System.Data.SqlDbType.Int)); 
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
				_list.Add("ProductID",new EvlaRa.DataLib.CTableColumn("ProductID","","Int",4));
			}
			
			/**属性方案ID*/
			_propertycollection.Add( new EvlaRa.DataLib.ParaProperty("SchemeID",System.Data.ParameterDirection.Input,System.Data.SqlDbType.Int)); 
			if(!_arraylist.Contains("SchemeID"))
			{
				_arraylist.Add("SchemeID");
			}
			if(!_column_list.ContainsKey("SchemeID"))
			{
				_column_list.Add("SchemeID","属性方案ID");
			}
			if(!_list.ContainsKey("SchemeID"))
			{
				_list.Add("SchemeID",new EvlaRa.DataLib.CTableColumn("SchemeID","","Int",5));
			}
			
			/**规格ID*/
			_propertycollection.Add( new EvlaRa.DataLib.ParaProperty("SpecID",System.Data.ParameterDirection.Input,System.Data.SqlDbType.Int)); 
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
				_list.Add("SpecID",new EvlaRa.DataLib.CTableColumn("SpecID","","Int",6));
			}
			
			/**供应商ID*/
			_propertycollection.Add( new EvlaRa.DataLib.ParaProperty("SupplyerID",System.Data.ParameterDirection.Input,System.Data.SqlDbType.Int)); 
			if(!_arraylist.Contains("SupplyerID"))
			{
				_arraylist.Add("SupplyerID");
			}
			if(!_column_list.ContainsKey("SupplyerID"))
			{
				_column_list.Add("SupplyerID","供应商ID");
			}
			if(!_list.ContainsKey("SupplyerID"))
			{
				_list.Add("SupplyerID",new EvlaRa.DataLib.CTableColumn("SupplyerID","","Int",7));
			}
			
			/**供应商名称*/
			_propertycollection.Add( new EvlaRa.DataLib.ParaProperty("SupplyerName",System.Data.ParameterDirection.Input,System.Data.SqlDbType.VarChar)); 
			if(!_arraylist.Contains("SupplyerName"))
			{
				_arraylist.Add("SupplyerName");
			}
			if(!_column_list.ContainsKey("SupplyerName"))
			{
				_column_list.Add("SupplyerName","供应商名称");
			}
			if(!_list.ContainsKey("SupplyerName"))
			{
				// String columns pass "VarChar" both as SqlDbType.VarChar and as the type string
				// in CTableColumn; the two must agree if a column's type changes.
				_list.Add("SupplyerName",new EvlaRa.DataLib.CTableColumn("SupplyerName","","VarChar",8));
			}
			
			/**产品条码*/
			_propertycollection.Add( new EvlaRa.DataLib.ParaProperty("BarCode",System.Data.ParameterDirection.Input,System.Data.SqlDbType.VarChar)); 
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
				_list.Add("BarCode",new EvlaRa.DataLib.CTableColumn("BarCode","","VarChar",9));
			}
			
			/**产品编码*/
			_propertycollection.Add( new EvlaRa.DataLib.ParaProperty("GoodsCode",System.Data.ParameterDirection.Input,System.Data.SqlDbType.VarChar)); 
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
				_list.Add("GoodsCode",new EvlaRa.DataLib.CTableColumn("GoodsCode","","VarChar",10));
			}
			
			/**规格编号*/
			_propertycollection.Add( new EvlaRa.DataLib.ParaProperty("SpecNo",System.Data.ParameterDirection.Input,System.Data.SqlDbType.VarChar)); 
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
				_list.Add("SpecNo",new EvlaRa.DataLib.CTableColumn("SpecNo","","VarChar",11));
			}
			
			/**客户货号*/
			_propertycollection.Add( new EvlaRa.DataLib.ParaProperty("CustGoodsCode",System.Data.ParameterDirection.Input,System.Data.SqlDbType.VarChar)); 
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
				_list.Add("CustGoodsCode",new EvlaRa.DataLib.CTableColumn("CustGoodsCode","","VarChar",12));
			}
			
			/**产品的客户合同号*/
			_propertycollection.Add( new EvlaRa.DataLib.ParaProperty("ProCustContractNo",System.Data.ParameterDirection.Input,System.Data.SqlDbType.VarChar)); 
			if(!_arraylist.Contains("ProCustContractNo"))
			{
				_arraylist.Add("ProCustContractNo");
			}
			if(!_column_list.ContainsKey("ProCustContractNo"))
			{
				_column_list.Add("ProCustContractNo","产品的客户合同号");
			}
			if(!_list.ContainsKey("ProCustContractNo"))
			{
				_list.Add("ProCustContractNo",new EvlaRa.DataLib.CTableColumn("ProCustContractNo","","VarChar",13));
			}
			
			/**中文名称*/
			_propertycollection.Add( new EvlaRa.DataLib.ParaProperty("GoodsCName",System.Data.ParameterDirection.Input,System.Data.SqlDbType.VarChar)); 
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
				_list.Add("GoodsCName",new EvlaRa.DataLib.CTableColumn("GoodsCName","","VarChar",14));
			}
			
			/**英文名称*/
			_propertycollection.Add( new EvlaRa.DataLib.ParaProperty("GoodsEName",System.Data.ParameterDirection.Input,System.Data.SqlDbType.VarChar)); 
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
				_list.Add("GoodsEName",new EvlaRa.DataLib.CTableColumn("GoodsEName","","VarChar",15));
			}
			
			/**中文描述*/
			_propertycollection.Add( new EvlaRa.DataLib.ParaProperty("GoodsCDesc",System.Data.ParameterDirection.Input,System.Data.SqlDbType.VarChar)); 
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
				_list.Add("GoodsCDesc",new EvlaRa.DataLib.CTableColumn("GoodsCDesc","","VarChar",16));
			}
			
			/**英文描述*/
			_propertycollection.Add( new EvlaRa.DataLib.ParaProperty("GoodsEDesc",System.Data.ParameterDirection.Input,System.Data.SqlDbType.VarChar)); 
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
				_list.Add("GoodsEDesc",new EvlaRa.DataLib.CTableColumn("GoodsEDesc","","VarChar",17));
			}
			
			/**规格说明*/
			_propertycollection.Add( new EvlaRa.DataLib.ParaProperty("GoodsSpec",System.Data.ParameterDirection.Input,System.Data.SqlDbType.VarChar)); 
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
				_list.Add("GoodsSpec",new EvlaRa.DataLib.CTableColumn("GoodsSpec","","VarChar",18));
			}
			
			/**颜色*/
			_propertycollection.Add( new EvlaRa.DataLib.ParaProperty("Color",System.Data.ParameterDirection.Input,System.Data.SqlDbType.VarChar)); 
			// Lookup columns get a second, separate CTableColumn wrapped by
			// CQueryShowPara.Instance and added to _qurycollection. It has the same name, lookup
			// argument, type and ordinal as the one put in _list below, so any change must be made
			// in both places.
			_qurycollection.Add(EvlaRa.DataLib.CQueryShowPara.Instance(new EvlaRa.DataLib.CTableColumn("Color","DictColor","VarChar",19))); 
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
				// Same arguments as the query entry above: Color, DictColor, VarChar, 19.
				_list.Add("Color",new EvlaRa.DataLib.CTableColumn("Color","DictColor","VarChar",19));
			}
			
			/**数量*/
			_propertycollection.Add( new EvlaRa.DataLib.ParaProperty("GoodsNum",System.Data.ParameterDirection.Input,System.Data.SqlDbType.Decimal)); 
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
				// Decimal columns use SqlDbType.Decimal with the matching "Decimal" type string.
				_list.Add("GoodsNum",new EvlaRa.DataLib.CTableColumn("GoodsNum","","Decimal",20));
			}
			
			/**单位*/
			_propertycollection.Add( new EvlaRa.DataLib.ParaProperty("GoodsUnit",System.Data.ParameterDirection.Input,System.Data.SqlDbType.VarChar)); 
			// GoodsUnit follows the same two-entry pattern as Color, with DictNumUnt at ordinal
			// 21.
			_qurycollection.Add(EvlaRa.DataLib.CQueryShowPara.Instance(new EvlaRa.DataLib.CTableColumn("GoodsUnit","DictNumUnt","VarChar",21))); 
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
				_list.Add("GoodsUnit",new EvlaRa.DataLib.CTableColumn("GoodsUnit","DictNumUnt","VarChar",21));
			}
			
			/**每件数量*/
			_propertycollection.Add( new EvlaRa.DataLib.ParaProperty("NumPerPiece",System.Data.ParameterDirection.Input,System.Data.SqlDbType.Decimal)); 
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
				_list.Add("NumPerPiece",new EvlaRa.DataLib.CTableColumn("NumPerPiece","","Decimal",22));
			}
			
			/**件数*/
			_propertycollection.Add( new EvlaRa.DataLib.ParaProperty("PieceNum",System.Data.ParameterDirection.Input,System.Data.SqlDbType.Decimal)); 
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
				_list.Add("PieceNum",new EvlaRa.DataLib.CTableColumn("PieceNum","","Decimal",23));
			}
			
			/**毛重小计*/
			_propertycollection.Add( new EvlaRa.DataLib.ParaProperty("SubtotalGross",System.Data.ParameterDirection.Input,System.Data.SqlDbType.Decimal)); 
			if(!_arraylist.Contains("SubtotalGross"))
			{
				_arraylist.Add("SubtotalGross");
			}
			if(!_column_list.ContainsKey("SubtotalGross"))
			{
				_column_list.Add("SubtotalGross","毛重小计");
			}
			if(!_list.ContainsKey("SubtotalGross"))
			{
				_list.Add("SubtotalGross",new EvlaRa.DataLib.CTableColumn("SubtotalGross","","Decimal",24));
			}
			
			/**净重*/
			_propertycollection.Add( new EvlaRa.DataLib.ParaProperty("NetWeight",System.Data.ParameterDirection.Input,System.Data.SqlDbType.Decimal)); 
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
				_list.Add("NetWeight",new EvlaRa.DataLib.CTableColumn("NetWeight","","Decimal",25));
			}
			
			/**每柜数量*/
			_propertycollection.Add( new EvlaRa.DataLib.ParaProperty("NumPerBox",System.Data.ParameterDirection.Input,System.Data.SqlDbType.Decimal)); 
			if(!_arraylist.Contains("NumPerBox"))
			{
				_arraylist.Add("NumPerBox");
			}
			if(!_column_list.ContainsKey("NumPerBox"))
			{
				_column_list.Add("NumPerBox","每柜数量");
			}
			if(!_list.ContainsKey("NumPerBox"))
			{
				_list.Add("NumPerBox",new EvlaRa.DataLib.CTableColumn("NumPerBox","","Decimal",26));
			}
			
			/**单据状态*/
			_propertycollection.Add( new EvlaRa.DataLib.ParaProperty("ApproveStatus",System.Data.ParameterDirection.Input,System.Data.SqlDbType.Char)); 
			if(!_arraylist.Contains("ApproveStatus"))
			{
				_arraylist.Add("ApproveStatus");
			}
			if(!_column_list.ContainsKey("ApproveStatus"))
			{
				_column_list.Add("ApproveStatus","单据状态");
			}
			if(!_list.ContainsKey("ApproveStatus"))
			{
				// ApproveStatus is registered as Char in both places, unlike the VarChar text
				// columns.
				_list.Add("ApproveStatus",new EvlaRa.DataLib.CTableColumn("ApproveStatus","","Char",27));
			}
			
			/**体积*/
			_propertycollection.Add( new EvlaRa.DataLib.ParaProperty("GoodsBulk",System.Data.ParameterDirection.Input,System.Data.SqlDbType.Decimal)); 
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
				_list.Add("GoodsBulk",new EvlaRa.DataLib.CTableColumn("GoodsBulk","","Decimal",28));
			}
			
			/**体积小计*/
			_propertycollection.Add( new EvlaRa.DataLib.ParaProperty("SubtotalBulk",System.Data.ParameterDirection.Input,System.Data.SqlDbType.Decimal)); 
			if(!_arraylist.Contains("SubtotalBulk"))
			{
				_arraylist.Add("SubtotalBulk");
			}
			if(!_column_list.ContainsKey("SubtotalBulk"))
			{
				_column_list.Add("SubtotalBulk","体积小计");
			}
			if(!_list.ContainsKey("SubtotalBulk"))
			{
				_list.Add("SubtotalBulk",new EvlaRa.DataLib.CTableColumn("SubtotalBulk","","Decimal",29));
			}
			
			/**毛重*/
			_propertycollection.Add( new EvlaRa.DataLib.ParaProperty("GrossWeight",System.Data.ParameterDirection.Input,System.Data.SqlDbType.Decimal)); 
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
				_list.Add("GrossWeight",new EvlaRa.DataLib.CTableColumn("GrossWeight","","Decimal",30));
			}
			
			/**净重小计*/
			_propertycollection.Add( new EvlaRa.DataLib.ParaProperty("SubtotalNet",System.Data.ParameterDirection.Input,System.Data.SqlDbType.Decimal)); 
			if(!_arraylist.Contains("SubtotalNet"))
			{
				_arraylist.Add("SubtotalNet");
			}
			if(!_column_list.ContainsKey("SubtotalNet"))
			{
				_column_list.Add("SubtotalNet","净重小计");
			}
			if(!_list.ContainsKey("SubtotalNet"))
			{
				_list.Add("SubtotalNet",new EvlaRa.DataLib.CTableColumn("SubtotalNet","","Decimal",31));
			}
			
			/**单价*/
			_propertycollection.Add( new EvlaRa.DataLib.ParaProperty("FCUnitPrice",System.Data.ParameterDirection.Input,System.Data.SqlDbType.Decimal)); 
			if(!_arraylist.Contains("FCUnitPrice"))
			{
				_arraylist.Add("FCUnitPrice");
			}
			if(!_column_list.ContainsKey("FCUnitPrice"))
			{
				_column_list.Add("FCUnitPrice","单价");
			}
			if(!_list.ContainsKey("FCUnitPrice"))
			{
				_list.Add("FCUnitPrice",new EvlaRa.DataLib.CTableColumn("FCUnitPrice","","Decimal",32));
			}
			
			/**金额小计*/
			_propertycollection.Add( new EvlaRa.DataLib.ParaProperty("FCTotalPrice",System.Data.ParameterDirection.Input,System.Data.SqlDbType.Decimal)); 
			if(!_arraylist.Contains("FCTotalPrice"))
			{
				_arraylist.Add("FCTotalPrice");
			}
			if(!_column_list.ContainsKey("FCTotalPrice"))
			{
				_column_list.Add("FCTotalPrice","金额小计");
			}
			if(!_list.ContainsKey("FCTotalPrice"))
			{
				_list.Add("FCTotalPrice",new EvlaRa.DataLib.CTableColumn("FCTotalPrice","","Decimal",33));
			}
			
			/**外包装长*/
			_propertycollection.Add( new EvlaRa.DataLib.ParaProperty("OuterLength",System.Data.ParameterDirection.Input,System.Data.SqlDbType.Decimal)); 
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
				_list.Add("OuterLength",new EvlaRa.DataLib.CTableColumn("OuterLength","","Decimal",34));
			}
			
			/**外包装宽*/
			_propertycollection.Add( new EvlaRa.DataLib.ParaProperty("OuterWidth",System.Data.ParameterDirection.Input,System.Data.SqlDbType.Decimal)); 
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
				_list.Add("OuterWidth",new EvlaRa.DataLib.CTableColumn("OuterWidth","","Decimal",35));
			}
			
			/**外包装高*/
			_propertycollection.Add( new EvlaRa.DataLib.ParaProperty("OuterHeight",System.Data.ParameterDirection.Input,System.Data.SqlDbType.Decimal)); 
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
				_list.Add("OuterHeight",new EvlaRa.DataLib.CTableColumn("OuterHeight","","Decimal",36));
			}
			
			/**外包装尺寸*/
			_propertycollection.Add( new EvlaRa.DataLib.ParaProperty("OuterSize",System.Data.ParameterDirection.Input,System.Data.SqlDbType.VarChar)); 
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
				_list.Add("OuterSize",new EvlaRa.DataLib.CTableColumn("OuterSize","","VarChar",37));
			}
			
			/**外包装数量*/
			_propertycollection.Add( new EvlaRa.DataLib.ParaProperty("OuterPiece",System.Data.ParameterDirection.Input,System.Data.SqlDbType.Decimal)); 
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
				_list.Add("OuterPiece",new EvlaRa.DataLib.CTableColumn("OuterPiece","","Decimal",38));
			}
			
			/**外包装单位*/
			_propertycollection.Add( new EvlaRa.DataLib.ParaProperty("OuterPackageUnit",System.Data.ParameterDirection.Input,System.Data.SqlDbType.VarChar)); 
			// OuterPackageUnit is added to the query collection with DictPackageUnt at ordinal 39.
			_qurycollection.Add(EvlaRa.DataLib.CQueryShowPara.Instance(new EvlaRa.DataLib.CTableColumn("OuterPackageUnit","DictPackageUnt","VarChar",39))); 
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
				// Matches the query entry above in every argument.
				_list.Add("OuterPackageUnit",new EvlaRa.DataLib.CTableColumn("OuterPackageUnit","DictPackageUnt","VarChar",39));
			}
			
			/**报价单ID*/
			_propertycollection.Add( new EvlaRa.DataLib.ParaProperty("QuotedID",System.Data.ParameterDirection.Input,System.Data.SqlDbType.Int)); 
			if(!_arraylist.Contains("QuotedID"))
			{
				_arraylist.Add("QuotedID");
			}
			if(!_column_list.ContainsKey("QuotedID"))
			{
				_column_list.Add("QuotedID","报价单ID");
			}
			if(!_list.ContainsKey("QuotedID"))
			{
				_list.Add("QuotedID",new EvlaRa.DataLib.CTableColumn("QuotedID","","Int",40));
			}
			
			/**报价单明细ID*/
			_propertycollection.Add( new EvlaRa.DataLib.ParaProperty("QuotedProductID",System.Data.ParameterDirection.Input,System.Data.SqlDbType.Int)); 
			if(!_arraylist.Contains("QuotedProductID"))
			{
				_arraylist.Add("QuotedProductID");
			}
			if(!_column_list.ContainsKey("QuotedProductID"))
			{
				_column_list.Add("QuotedProductID","报价单明细ID");
			}
			if(!_list.ContainsKey("QuotedProductID"))
			{
				_list.Add("QuotedProductID",new EvlaRa.DataLib.CTableColumn("QuotedProductID","","Int",41));
			}
			
			/**装箱方案ID*/
			_propertycollection.Add( new EvlaRa.DataLib.ParaProperty("BoxSchemeID",System.Data.ParameterDirection.Input,System.Data.SqlDbType.Int)); 
			if(!_arraylist.Contains("BoxSchemeID"))
			{
				_arraylist.Add("BoxSchemeID");
			}
			if(!_column_list.ContainsKey("BoxSchemeID"))
			{
				_column_list.Add("BoxSchemeID","装箱方案ID");
			}
			if(!_list.ContainsKey("BoxSchemeID"))
			{
				_list.Add("BoxSchemeID",new EvlaRa.DataLib.CTableColumn("BoxSchemeID","","Int",42));
			}
			
			/**FOB价*/
			_propertycollection.Add( new EvlaRa.DataLib.ParaProperty("FOBPrice",System.Data.ParameterDirection.Input,System.Data.SqlDbType.Decimal)); 
			if(!_arraylist.Contains("FOBPrice"))
			{
				_arraylist.Add("FOBPrice");
			}
			if(!_column_list.ContainsKey("FOBPrice"))
			{
				_column_list.Add("FOBPrice","FOB价");
			}
			if(!_list.ContainsKey("FOBPrice"))
			{
				_list.Add("FOBPrice",new EvlaRa.DataLib.CTableColumn("FOBPrice","","Decimal",43));
			}
			
			/**成本价*/
			_propertycollection.Add( new EvlaRa.DataLib.ParaProperty("CostPrice",System.Data.ParameterDirection.Input,System.Data.SqlDbType.Decimal)); 
			if(!_arraylist.Contains("CostPrice"))
			{
				_arraylist.Add("CostPrice");
			}
			if(!_column_list.ContainsKey("CostPrice"))
			{
				_column_list.Add("CostPrice","成本价");
			}
			if(!_list.ContainsKey("CostPrice"))
			{
				_list.Add("CostPrice",new EvlaRa.DataLib.CTableColumn("CostPrice","","Decimal",44));
			}
			
			/**设定成本价*/
			_propertycollection.Add( new EvlaRa.DataLib.ParaProperty("SetCostPrice",System.Data.ParameterDirection.Input,System.Data.SqlDbType.Decimal)); 
			if(!_arraylist.Contains("SetCostPrice"))
			{
				_arraylist.Add("SetCostPrice");
			}
			if(!_column_list.ContainsKey("SetCostPrice"))
			{
				_column_list.Add("SetCostPrice","设定成本价");
			}
			if(!_list.ContainsKey("SetCostPrice"))
			{
				_list.Add("SetCostPrice",new EvlaRa.DataLib.CTableColumn("SetCostPrice","","Decimal",45));
			}
			
			/**增值税率*/
			_propertycollection.Add( new EvlaRa.DataLib.ParaProperty("AddTaxRate",System.Data.ParameterDirection.Input,System.Data.SqlDbType.Decimal)); 
			if(!_arraylist.Contains("AddTaxRate"))
			{
				_arraylist.Add("AddTaxRate");
			}
			if(!_column_list.ContainsKey("AddTaxRate"))
			{
				_column_list.Add("AddTaxRate","增值税率");
			}
			if(!_list.ContainsKey("AddTaxRate"))
			{
				_list.Add("AddTaxRate",new EvlaRa.DataLib.CTableColumn("AddTaxRate","","Decimal",46));
			}
			
			/**退税率*/
			_propertycollection.Add( new EvlaRa.DataLib.ParaProperty("DrawBackrate",System.Data.ParameterDirection.Input,System.Data.SqlDbType.Decimal)); 
			if(!_arraylist.Contains("DrawBackrate"))
			{
				_arraylist.Add("DrawBackrate");
			}
			if(!_column_list.ContainsKey("DrawBackrate"))
			{
				_column_list.Add("DrawBackrate","退税率");
			}
			if(!_list.ContainsKey("DrawBackrate"))
			{
				_list.Add("DrawBackrate",new EvlaRa.DataLib.CTableColumn("DrawBackrate","","Decimal",47));
			}
			
			/**本币单价*/
			_propertycollection.Add( new EvlaRa.DataLib.ParaProperty("UnitPrice",System.Data.ParameterDirection.Input,System.Data.SqlDbType.Decimal)); 
			if(!_arraylist.Contains("UnitPrice"))
			{
				_arraylist.Add("UnitPrice");
			}
			if(!_column_list.ContainsKey("UnitPrice"))
			{
				_column_list.Add("UnitPrice","本币单价");
			}
			if(!_list.ContainsKey("UnitPrice"))
			{
				_list.Add("UnitPrice",new EvlaRa.DataLib.CTableColumn("UnitPrice","","Decimal",48));
			}
			
			/**本币小计*/
			_propertycollection.Add( new EvlaRa.DataLib.ParaProperty("TotalPrice",System.Data.ParameterDirection.Input,System.Data.SqlDbType.Decimal)); 
			if(!_arraylist.Contains("TotalPrice"))
			{
				_arraylist.Add("TotalPrice");
			}
			if(!_column_list.ContainsKey("TotalPrice"))
			{
				_column_list.Add("TotalPrice","本币小计");
			}
			if(!_list.ContainsKey("TotalPrice"))
			{
				_list.Add("TotalPrice",new EvlaRa.DataLib.CTableColumn("TotalPrice","","Decimal",49));
			}
			
			/**业务员*/
			_propertycollection.Add( new EvlaRa.DataLib.ParaProperty("ProCustOpCode",System.Data.ParameterDirection.Input,System.Data.SqlDbType.VarChar)); 
			// ProCustOpCode is the fifth lookup column, using DictUser at ordinal 50.
			_qurycollection.Add(EvlaRa.DataLib.CQueryShowPara.Instance(new EvlaRa.DataLib.CTableColumn("ProCustOpCode","DictUser","VarChar",50))); 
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
				_list.Add("ProCustOpCode",new EvlaRa.DataLib.CTableColumn("ProCustOpCode","DictUser","VarChar",50));
			}
			
			/**部门*/
			_propertycollection.Add( new EvlaRa.DataLib.ParaProperty("ProOrganizeID",System.Data.ParameterDirection.Input,System.Data.SqlDbType.Int)); 
			// ProOrganizeID is an Int lookup column; the query entry passes "Int" with
			// DictOrganize.
			_qurycollection.Add(EvlaRa.DataLib.CQueryShowPara.Instance(new EvlaRa.DataLib.CTableColumn("ProOrganizeID","DictOrganize","Int",51))); 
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
				_list.Add("ProOrganizeID",new EvlaRa.DataLib.CTableColumn("ProOrganizeID","DictOrganize","Int",51));
			}
			
			/**签约公司*/
			_propertycollection.Add( new EvlaRa.DataLib.ParaProperty("InCompanyID",System.Data.ParameterDirection.Input,System.Data.SqlDbType.Int)); 
			// InCompanyID and OutCompanyID both use DictCompany but with different ordinals, 52
			// and 53, so each keeps its own entry.
			_qurycollection.Add(EvlaRa.DataLib.CQueryShowPara.Instance(new EvlaRa.DataLib.CTableColumn("InCompanyID","DictCompany","Int",52))); 
			if(!_arraylist.Contains("InCompanyID"))
			{
				_arraylist.Add("InCompanyID");
			}
			if(!_column_list.ContainsKey("InCompanyID"))
			{
				_column_list.Add("InCompanyID","签约公司");
			}
			if(!_list.ContainsKey("InCompanyID"))
			{
				_list.Add("InCompanyID",new EvlaRa.DataLib.CTableColumn("InCompanyID","DictCompany","Int",52));
			}
			
			/**签约公司 */
			_propertycollection.Add( new EvlaRa.DataLib.ParaProperty("OutCompanyID",System.Data.ParameterDirection.Input,System.Data.SqlDbType.Int)); 
			_qurycollection.Add(EvlaRa.DataLib.CQueryShowPara.Instance(new EvlaRa.DataLib.CTableColumn("OutCompanyID","DictCompany","Int",53))); 
			if(!_arraylist.Contains("OutCompanyID"))
			{
				_arraylist.Add("OutCompanyID");
			}
			if(!_column_list.ContainsKey("OutCompanyID"))
			{
				// This caption differs from InCompanyID's only by a trailing space, so the two
				// captions are distinct strings.
				_column_list.Add("OutCompanyID","签约公司 ");
			}
			if(!_list.ContainsKey("OutCompanyID"))
			{
				_list.Add("OutCompanyID",new EvlaRa.DataLib.CTableColumn("OutCompanyID","DictCompany","Int",53));
			}
			
			/**产品Guid*/
			_propertycollection.Add( new EvlaRa.DataLib.ParaProperty("RecGuid",System.Data.ParameterDirection.Input,System.Data.SqlDbType.Char)); 
			if(!_arraylist.Contains("RecGuid"))
			{
				_arraylist.Add("RecGuid");
			}
			if(!_column_list.ContainsKey("RecGuid"))
			{
				_column_list.Add("RecGuid","产品Guid");
			}
			if(!_list.ContainsKey("RecGuid"))
			{
				// The Guid-named columns are Char in both the parameter and the CTableColumn.
				_list.Add("RecGuid",new EvlaRa.DataLib.CTableColumn("RecGuid","","Char",54));
			}
			
			/**规格Guid*/
			_propertycollection.Add( new EvlaRa.DataLib.ParaProperty("SpecGuid",System.Data.ParameterDirection.Input,System.Data.SqlDbType.Char)); 
			if(!_arraylist.Contains("SpecGuid"))
			{
				_arraylist.Add("SpecGuid");
			}
			if(!_column_list.ContainsKey("SpecGuid"))
			{
				_column_list.Add("SpecGuid","规格Guid");
			}
			if(!_list.ContainsKey("SpecGuid"))
			{
				_list.Add("SpecGuid",new EvlaRa.DataLib.CTableColumn("SpecGuid","","Char",55));
			}
			
			/**来源Guid*/
			_propertycollection.Add( new EvlaRa.DataLib.ParaProperty("SourceGuid",System.Data.ParameterDirection.Input,System.Data.SqlDbType.Char)); 
			if(!_arraylist.Contains("SourceGuid"))
			{
				_arraylist.Add("SourceGuid");
			}
			if(!_column_list.ContainsKey("SourceGuid"))
			{
				_column_list.Add("SourceGuid","来源Guid");
			}
			if(!_list.ContainsKey("SourceGuid"))
			{
				_list.Add("SourceGuid",new EvlaRa.DataLib.CTableColumn("SourceGuid","","Char",56));
			}
			
			/**排序序号*/
			_propertycollection.Add( new EvlaRa.DataLib.ParaProperty("SortID",System.Data.ParameterDirection.Input,System.Data.SqlDbType.Int)); 
			if(!_arraylist.Contains("SortID"))
			{
				_arraylist.Add("SortID");
			}
			if(!_column_list.ContainsKey("SortID"))
			{
				_column_list.Add("SortID","排序序号");
			}
			if(!_list.ContainsKey("SortID"))
			{
				_list.Add("SortID",new EvlaRa.DataLib.CTableColumn("SortID","","Int",57));
			}
			
			/**记录颜色*/
			_propertycollection.Add( new EvlaRa.DataLib.ParaProperty("LineColor",System.Data.ParameterDirection.Input,System.Data.SqlDbType.Int)); 
			if(!_arraylist.Contains("LineColor"))
			{
				_arraylist.Add("LineColor");
			}
			if(!_column_list.ContainsKey("LineColor"))
			{
				_column_list.Add("LineColor","记录颜色");
			}
			if(!_list.ContainsKey("LineColor"))
			{
				// LineColor closes the registration. With this entry each of the 58 properties has
				// one ParaProperty, one _arraylist entry, one _column_list entry and one _list
				// entry, and seven of them also have a query entry.
				_list.Add("LineColor",new EvlaRa.DataLib.CTableColumn("LineColor","","Int",58));
			}
			
		}
		/// <summary>
		/// Factory for this type: it creates a new object on every call, not a cached one, so each
		/// caller gets its own property values and its own _list, _column_list and _arraylist.
		/// </summary>
		public static CPara_70008 Instance()
		{

			// Every call reruns the full constructor, including the Add calls on the property and
			// query collections obtained from their Instance factories.
			return   new CPara_70008();
		}

	}
}
