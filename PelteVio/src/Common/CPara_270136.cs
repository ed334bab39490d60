/*
 * Builds a parameter object for one packing-detail row: each field below holds one value, and the
 * constructor records, for every field, a parameter name, a direction and a SQL type, plus a
 * display caption and a column descriptor. The property names double as keys in the inherited
 * collections, so the spelling of each string literal is what links metadata to the property it
 * describes. Objects are only obtainable through Instance(), which runs the constructor afresh
 * each time. Callers set the properties after Instance() returns, because the constructor fills
 * metadata only and leaves every value at its field default.
 */
using System;
using System.Data;
using EvlaRa.DataLib;
namespace PelteVio.Common
{
	/// <summary>
	/// pPackageingProdPalletDetailAdd 
	/// </summary>
	public class CPara_270136:CParaBase
	{
		/// <summary>
		/// Backing fields follow, one per property and in the same order as the registrations in
		/// the constructor, 55 in all; value-type fields start at zero until a setter runs.
		/// </summary>
		private int _EditMode;
		/// <summary>
		/// ID is the one value registered with ParameterDirection.InputOutput, so unlike the others
		/// it is set up to carry a value in both directions.
		/// </summary>
		private int _ID;
		/// <summary>
		/// String fields start as "" rather than null, so an unset string property reads back
		/// empty; the setters store whatever they receive, so a caller can still put null here.
		/// </summary>
		private string _RecGUID="";
		private int _ModuleID;
		private int _BIllId;
		private string _ContainerSysNO="";
		private string _PlanGuId="";
		private int _SourceBillID;
		private int _SourceModuleID;
		private string _ProductRecGUID="";
		/// <summary>
		/// Decimal quantities, weights, box dimensions and volumes for the row; nothing in this
		/// class relates them to each other, so a total such as TotalNum holds only what a caller
		/// assigns.
		/// </summary>
		private decimal _UnitNum;
		private decimal _BoxNum;
		private decimal _TotalNum;
		private decimal _GrossWeight;
		private decimal _TotalGrossWeight;
		private decimal _NetWeight;
		private decimal _TotalNetWeight;
		private decimal _BoxLength;
		private decimal _BoxWidth;
		private decimal _Boxheigh;
		private decimal _BoxBulk;
		private decimal _TotalBulk;
		/// <summary>
		/// Int fields default to 0, so an unset SortID, BoxNoFrom, BoxNoTo or RowKind is sent as 0,
		/// not as a missing value.
		/// </summary>
		private int _SortID;
		/// <summary>
		/// BoxNo is a free string beside the numeric BoxNoFrom and BoxNoTo; no code here keeps the
		/// three consistent.
		/// </summary>
		private string _BoxNo="";
		private int _BoxNoFrom;
		private int _BoxNoTo;
		private int _RowKind;
		private string _GoodsCode="";
		private string _SpecNo="";
		private string _CustGoodsCode="";
		private string _GoodsCName="";
		private string _GoodsEName="";
		private string _GoodsCDesc="";
		private string _GoodsEDesc="";
		private string _GoodsSpec="";
		private string _PackageDesc="";
		private string _OuterPackageUnit="";
		private string _Color="";
		private string _SaleContractNo="";
		private string _CustContractNo="";
		private string _PartGuId="";
		/// <summary>
		/// Flag fields are char, starting at the character '0' rather than the char default '\0',
		/// and are registered with SqlDbType.Char to match.
		/// </summary>
		private char _IsMixed='0';
		private string _MixedGroup="";
		/// <summary>
		/// Same '0' default as _IsMixed; any char can be assigned, since the setter does not
		/// restrict values.
		/// </summary>
		private char _IsPallet='0';
		/// <summary>
		/// Pallet fields mirror the per-box group above (counts, gross and net weight, dimensions,
		/// volume) and are registered last, entries 45 to 55.
		/// </summary>
		private decimal _Pallet_UnitNum;
		private decimal _PalletNum;
		private decimal _PalletGW;
		private decimal _PalletTotalGW;
		private decimal _PalletNW;
		private decimal _PalletTotalNW;
		private decimal _PalletLength;
		private decimal _PalletWidth;
		private decimal _PalletHeight;
		private decimal _PalletBulk;
		private decimal _PalletTotalbulk;

		/// <summary>
		/// Every property is a bare setter/getter pair over its backing field, with no validation,
		/// conversion or change notification; reads return exactly the last value written.
		/// </summary>
		public int EditMode
		{
		  set{_EditMode=value;}
		  get{return _EditMode;}
	    }
		/// <summary>
		/// Written by callers before use and, being the InputOutput entry, the property a returned
		/// value would land in if one is copied back.
		/// </summary>
		public int ID
		{
		  set{_ID=value;}
		  get{return _ID;}
	    }
		public string RecGUID
		{
		  set{_RecGUID=value;}
		  get{return _RecGUID;}
	    }
		public int ModuleID
		{
		  set{_ModuleID=value;}
		  get{return _ModuleID;}
	    }
		/// <summary>
		/// The property name is spelled BIllId with two capitals; the registration strings below
		/// use the same spelling, so keep them identical if either is renamed.
		/// </summary>
		public int BIllId
		{
		  set{_BIllId=value;}
		  get{return _BIllId;}
	    }
		public string ContainerSysNO
		{
		  set{_ContainerSysNO=value;}
		  get{return _ContainerSysNO;}
	    }
		public string PlanGuId
		{
		  set{_PlanGuId=value;}
		  get{return _PlanGuId;}
	    }
		public int SourceBillID
		{
		  set{_SourceBillID=value;}
		  get{return _SourceBillID;}
	    }
		public int SourceModuleID
		{
		  set{_SourceModuleID=value;}
		  get{return _SourceModuleID;}
	    }
		public string ProductRecGUID
		{
		  set{_ProductRecGUID=value;}
		  get{return _ProductRecGUID;}
	    }
		public decimal UnitNum
		{
		  set{_UnitNum=value;}
		  get{return _UnitNum;}
	    }
		public decimal BoxNum
		{
		  set{_BoxNum=value;}
		  get{return _BoxNum;}
	    }
		public decimal TotalNum
		{
		  set{_TotalNum=value;}
		  get{return _TotalNum;}
	    }
		public decimal GrossWeight
		{
		  set{_GrossWeight=value;}
		  get{return _GrossWeight;}
	    }
		public decimal TotalGrossWeight
		{
		  set{_TotalGrossWeight=value;}
		  get{return _TotalGrossWeight;}
	    }
		public decimal NetWeight
		{
		  set{_NetWeight=value;}
		  get{return _NetWeight;}
	    }
		public decimal TotalNetWeight
		{
		  set{_TotalNetWeight=value;}
		  get{return _TotalNetWeight;}
	    }
		public decimal BoxLength
		{
		  set{_BoxLength=value;}
		  get{return _BoxLength;}
	    }
		public decimal BoxWidth
		{
		  set{_BoxWidth=value;}
		  get{return _BoxWidth;}
	    }
		/// <summary>
		/// Spelled Boxheigh, not BoxHeight; the constructor's strings repeat this exact spelling,
		/// and the pallet counterpart is spelled PalletHeight.
		/// </summary>
		public decimal Boxheigh
		{
		  set{_Boxheigh=value;}
		  get{return _Boxheigh;}
	    }
		public decimal BoxBulk
		{
		  set{_BoxBulk=value;}
		  get{return _BoxBulk;}
	    }
		public decimal TotalBulk
		{
		  set{_TotalBulk=value;}
		  get{return _TotalBulk;}
	    }
		public int SortID
		{
		  set{_SortID=value;}
		  get{return _SortID;}
	    }
		public string BoxNo
		{
		  set{_BoxNo=value;}
		  get{return _BoxNo;}
	    }
		public int BoxNoFrom
		{
		  set{_BoxNoFrom=value;}
		  get{return _BoxNoFrom;}
	    }
		public int BoxNoTo
		{
		  set{_BoxNoTo=value;}
		  get{return _BoxNoTo;}
	    }
		public int RowKind
		{
		  set{_RowKind=value;}
		  get{return _RowKind;}
	    }
		public string GoodsCode
		{
		  set{_GoodsCode=value;}
		  get{return _GoodsCode;}
	    }
		public string SpecNo
		{
		  set{_SpecNo=value;}
		  get{return _SpecNo;}
	    }
		public string CustGoodsCode
		{
		  set{_CustGoodsCode=value;}
		  get{return _CustGoodsCode;}
	    }
		public string GoodsCName
		{
		  set{_GoodsCName=value;}
		  get{return _GoodsCName;}
	    }
		public string GoodsEName
		{
		  set{_GoodsEName=value;}
		  get{return _GoodsEName;}
	    }
		public string GoodsCDesc
		{
		  set{_GoodsCDesc=value;}
		  get{return _GoodsCDesc;}
	    }
		public string GoodsEDesc
		{
		  set{_GoodsEDesc=value;}
		  get{return _GoodsEDesc;}
	    }
		public string GoodsSpec
		{
		  set{_GoodsSpec=value;}
		  get{return _GoodsSpec;}
	    }
		public string PackageDesc
		{
		  set{_PackageDesc=value;}
		  get{return _PackageDesc;}
	    }
		public string OuterPackageUnit
		{
		  set{_OuterPackageUnit=value;}
		  get{return _OuterPackageUnit;}
	    }
		public string Color
		{
		  set{_Color=value;}
		  get{return _Color;}
	    }
		public string SaleContractNo
		{
		  set{_SaleContractNo=value;}
		  get{return _SaleContractNo;}
	    }
		public string CustContractNo
		{
		  set{_CustContractNo=value;}
		  get{return _CustContractNo;}
	    }
		public string PartGuId
		{
		  set{_PartGuId=value;}
		  get{return _PartGuId;}
	    }
		/// <summary>
		/// char rather than bool: the value travels as a single character, defaulting to '0'.
		/// </summary>
		public char IsMixed
		{
		  set{_IsMixed=value;}
		  get{return _IsMixed;}
	    }
		public string MixedGroup
		{
		  set{_MixedGroup=value;}
		  get{return _MixedGroup;}
	    }
		/// <summary>
		/// Same char convention as IsMixed.
		/// </summary>
		public char IsPallet
		{
		  set{_IsPallet=value;}
		  get{return _IsPallet;}
	    }
		public decimal Pallet_UnitNum
		{
		  set{_Pallet_UnitNum=value;}
		  get{return _Pallet_UnitNum;}
	    }
		public decimal PalletNum
		{
		  set{_PalletNum=value;}
		  get{return _PalletNum;}
	    }
		public decimal PalletGW
		{
		  set{_PalletGW=value;}
		  get{return _PalletGW;}
	    }
		public decimal PalletTotalGW
		{
		  set{_PalletTotalGW=value;}
		  get{return _PalletTotalGW;}
	    }
		public decimal PalletNW
		{
		  set{_PalletNW=value;}
		  get{return _PalletNW;}
	    }
		public decimal PalletTotalNW
		{
		  set{_PalletTotalNW=value;}
		  get{return _PalletTotalNW;}
	    }
		public decimal PalletLength
		{
		  set{_PalletLength=value;}
		  get{return _PalletLength;}
	    }
		public decimal PalletWidth
		{
		  set{_PalletWidth=value;}
		  get{return _PalletWidth;}
	    }
		public decimal PalletHeight
		{
		  set{_PalletHeight=value;}
		  get{return _PalletHeight;}
	    }
		public decimal PalletBulk
		{
		  set{_PalletBulk=value;}
		  get{return _PalletBulk;}
	    }
		/// <summary>
		/// Lowercase b in PalletTotalbulk, unlike TotalBulk; the registration strings use this
		/// exact spelling.
		/// </summary>
		public decimal PalletTotalbulk
		{
		  set{_PalletTotalbulk=value;}
		  get{return _PalletTotalbulk;}
	    } 
	  	
		/// <summary>
		/// Private so the only way to get an object is Instance(); the body fills metadata only and
		/// assigns none of the value fields.
		/// </summary>
		private CPara_270136()
		{
			// Neither collection is declared here, so both are inherited; each is obtained through
			// its own Instance() call and then filled with entries below.
			_propertycollection=ParaPropertyCollection.Instance();
			_qurycollection=CQueryParaCollection.Instance();
			
			// Three new collections are created on each construction: _list maps a name to a
			// CTableColumn, _column_list maps a name to a caption string, and _arraylist keeps
			// names in insertion order, the only one of the three that preserves the registration
			// order, since Hashtable does not.
			_list=new System.Collections.Hashtable();
			_column_list=new System.Collections.Hashtable();
			_arraylist=new System.Collections.ArrayList();
		             
			// Each field gets the same four-step block: a ParaProperty with direction and
			// SqlDbType, then the name into _arraylist, the caption into _column_list, and a
			// CTableColumn into _list. The CTableColumn type string repeats the SqlDbType name on
			// the ParaProperty line, e.g. "Int" with SqlDbType.Int, so change both together.
			_propertycollection.Add(new ParaProperty("EditMode",ParameterDirection.Input,SqlDbType.Int));
			// The Contains/ContainsKey guards mean a name registered twice keeps its first entry
			// instead of Hashtable.Add throwing ArgumentException on a duplicate key; the
			// ParaProperty Add has no such guard.
			if(!_arraylist.Contains("EditMode")){_arraylist.Add("EditMode");}
			if(!_column_list.ContainsKey("EditMode")){_column_list.Add("EditMode","EditMode");}
			// The last CTableColumn argument counts up by one per field in registration order,
			// starting here at 1 and ending at 55; the second argument is "" for every field
			// except OuterPackageUnit and Color.
			if(!_list.ContainsKey("EditMode")){_list.Add("EditMode",new CTableColumn("EditMode","","Int",1));}
			// The only entry created with ParameterDirection.InputOutput; every other field uses
			// Input.
			_propertycollection.Add(new ParaProperty("ID",ParameterDirection.InputOutput,SqlDbType.Int));
			if(!_arraylist.Contains("ID")){_arraylist.Add("ID");}
			// For EditMode, ID and RecGUID the caption stored in _column_list is the name itself;
			// from ModuleID on, each field gets a separate Chinese caption string.
			if(!_column_list.ContainsKey("ID")){_column_list.Add("ID","ID");}
			if(!_list.ContainsKey("ID")){_list.Add("ID",new CTableColumn("ID","","Int",2));}
			// GUID-like fields (RecGUID, PlanGuId, ProductRecGUID, PartGuId) are registered as
			// fixed-length Char, while codes, names and descriptions use VarChar.
			_propertycollection.Add(new ParaProperty("RecGUID",ParameterDirection.Input,SqlDbType.Char));
			if(!_arraylist.Contains("RecGUID")){_arraylist.Add("RecGUID");}
			if(!_column_list.ContainsKey("RecGUID")){_column_list.Add("RecGUID","RecGUID");}
			if(!_list.ContainsKey("RecGUID")){_list.Add("RecGUID",new CTableColumn("RecGUID","","Char",3));}
			_propertycollection.Add(new ParaProperty("ModuleID",ParameterDirection.Input,SqlDbType.Int));
			if(!_arraylist.Contains("ModuleID")){_arraylist.Add("ModuleID");}
			if(!_column_list.ContainsKey("ModuleID")){_column_list.Add("ModuleID","模块号");}
			if(!_list.ContainsKey("ModuleID")){_list.Add("ModuleID",new CTableColumn("ModuleID","","Int",4));}
			// The string "BIllId" must match the property's odd capitalisation for the name to
			// line up with the property.
			_propertycollection.Add(new ParaProperty("BIllId",ParameterDirection.Input,SqlDbType.Int));
			if(!_arraylist.Contains("BIllId")){_arraylist.Add("BIllId");}
			if(!_column_list.ContainsKey("BIllId")){_column_list.Add("BIllId","单据ID");}
			if(!_list.ContainsKey("BIllId")){_list.Add("BIllId",new CTableColumn("BIllId","","Int",5));}
			// ContainerSysNO is the first VarChar entry; its CTableColumn type string is "VarChar"
			// to match.
			_propertycollection.Add(new ParaProperty("ContainerSysNO",ParameterDirection.Input,SqlDbType.VarChar));
			if(!_arraylist.Contains("ContainerSysNO")){_arraylist.Add("ContainerSysNO");}
			if(!_column_list.ContainsKey("ContainerSysNO")){_column_list.Add("ContainerSysNO","货柜编号");}
			if(!_list.ContainsKey("ContainerSysNO")){_list.Add("ContainerSysNO",new CTableColumn("ContainerSysNO","","VarChar",6));}
			_propertycollection.Add(new ParaProperty("PlanGuId",ParameterDirection.Input,SqlDbType.Char));
			if(!_arraylist.Contains("PlanGuId")){_arraylist.Add("PlanGuId");}
			if(!_column_list.ContainsKey("PlanGuId")){_column_list.Add("PlanGuId","货柜计划GUID");}
			if(!_list.ContainsKey("PlanGuId")){_list.Add("PlanGuId",new CTableColumn("PlanGuId","","Char",7));}
			_propertycollection.Add(new ParaProperty("SourceBillID",ParameterDirection.Input,SqlDbType.Int));
			if(!_arraylist.Contains("SourceBillID")){_arraylist.Add("SourceBillID");}
			if(!_column_list.ContainsKey("SourceBillID")){_column_list.Add("SourceBillID","来源主表ID");}
			if(!_list.ContainsKey("SourceBillID")){_list.Add("SourceBillID",new CTableColumn("SourceBillID","","Int",8));}
			_propertycollection.Add(new ParaProperty("SourceModuleID",ParameterDirection.Input,SqlDbType.Int));
			if(!_arraylist.Contains("SourceModuleID")){_arraylist.Add("SourceModuleID");}
			if(!_column_list.ContainsKey("SourceModuleID")){_column_list.Add("SourceModuleID","来源模块");}
			if(!_list.ContainsKey("SourceModuleID")){_list.Add("SourceModuleID",new CTableColumn("SourceModuleID","","Int",9));}
			_propertycollection.Add(new ParaProperty("ProductRecGUID",ParameterDirection.Input,SqlDbType.Char));
			if(!_arraylist.Contains("ProductRecGUID")){_arraylist.Add("ProductRecGUID");}
			if(!_column_list.ContainsKey("ProductRecGUID")){_column_list.Add("ProductRecGUID","产品GUID");}
			if(!_list.ContainsKey("ProductRecGUID")){_list.Add("ProductRecGUID",new CTableColumn("ProductRecGUID","","Char",10));}
			// The decimal block starts here: UnitNum through TotalBulk take entries 11 to 22, all
			// registered as SqlDbType.Decimal with the type string "Decimal".
			_propertycollection.Add(new ParaProperty("UnitNum",ParameterDirection.Input,SqlDbType.Decimal));
			if(!_arraylist.Contains("UnitNum")){_arraylist.Add("UnitNum");}
			if(!_column_list.ContainsKey("UnitNum")){_column_list.Add("UnitNum","每箱数量");}
			if(!_list.ContainsKey("UnitNum")){_list.Add("UnitNum",new CTableColumn("UnitNum","","Decimal",11));}
			_propertycollection.Add(new ParaProperty("BoxNum",ParameterDirection.Input,SqlDbType.Decimal));
			if(!_arraylist.Contains("BoxNum")){_arraylist.Add("BoxNum");}
			if(!_column_list.ContainsKey("BoxNum")){_column_list.Add("BoxNum","箱数");}
			if(!_list.ContainsKey("BoxNum")){_list.Add("BoxNum",new CTableColumn("BoxNum","","Decimal",12));}
			_propertycollection.Add(new ParaProperty("TotalNum",ParameterDirection.Input,SqlDbType.Decimal));
			if(!_arraylist.Contains("TotalNum")){_arraylist.Add("TotalNum");}
			if(!_column_list.ContainsKey("TotalNum")){_column_list.Add("TotalNum","总数量");}
			if(!_list.ContainsKey("TotalNum")){_list.Add("TotalNum",new CTableColumn("TotalNum","","Decimal",13));}
			_propertycollection.Add(new ParaProperty("GrossWeight",ParameterDirection.Input,SqlDbType.Decimal));
			if(!_arraylist.Contains("GrossWeight")){_arraylist.Add("GrossWeight");}
			if(!_column_list.ContainsKey("GrossWeight")){_column_list.Add("GrossWeight","毛重");}
			if(!_list.ContainsKey("GrossWeight")){_list.Add("GrossWeight",new CTableColumn("GrossWeight","","Decimal",14));}
			_propertycollection.Add(new ParaProperty("TotalGrossWeight",ParameterDirection.Input,SqlDbType.Decimal));
			if(!_arraylist.Contains("TotalGrossWeight")){_arraylist.Add("TotalGrossWeight");}
			if(!_column_list.ContainsKey("TotalGrossWeight")){_column_list.Add("TotalGrossWeight","毛重小计");}
			if(!_list.ContainsKey("TotalGrossWeight")){_list.Add("TotalGrossWeight",new CTableColumn("TotalGrossWeight","","Decimal",15));}
			_propertycollection.Add(new ParaProperty("NetWeight",ParameterDirection.Input,SqlDbType.Decimal));
			if(!_arraylist.Contains("NetWeight")){_arraylist.Add("NetWeight");}
			if(!_column_list.ContainsKey("NetWeight")){_column_list.Add("NetWeight","净重");}
			if(!_list.ContainsKey("NetWeight")){_list.Add("NetWeight",new CTableColumn("NetWeight","","Decimal",16));}
			_propertycollection.Add(new ParaProperty("TotalNetWeight",ParameterDirection.Input,SqlDbType.Decimal));
			if(!_arraylist.Contains("TotalNetWeight")){_arraylist.Add("TotalNetWeight");}
			if(!_column_list.ContainsKey("TotalNetWeight")){_column_list.Add("TotalNetWeight","净重小计");}
			if(!_list.ContainsKey("TotalNetWeight")){_list.Add("TotalNetWeight",new CTableColumn("TotalNetWeight","","Decimal",17));}
			_propertycollection.Add(new ParaProperty("BoxLength",ParameterDirection.Input,SqlDbType.Decimal));
			if(!_arraylist.Contains("BoxLength")){_arraylist.Add("BoxLength");}
			if(!_column_list.ContainsKey("BoxLength")){_column_list.Add("BoxLength","长");}
			if(!_list.ContainsKey("BoxLength")){_list.Add("BoxLength",new CTableColumn("BoxLength","","Decimal",18));}
			_propertycollection.Add(new ParaProperty("BoxWidth",ParameterDirection.Input,SqlDbType.Decimal));
			if(!_arraylist.Contains("BoxWidth")){_arraylist.Add("BoxWidth");}
			if(!_column_list.ContainsKey("BoxWidth")){_column_list.Add("BoxWidth","宽");}
			if(!_list.ContainsKey("BoxWidth")){_list.Add("BoxWidth",new CTableColumn("BoxWidth","","Decimal",19));}
			// Registered under the property's own spelling "Boxheigh", keeping the
			// name-to-property match.
			_propertycollection.Add(new ParaProperty("Boxheigh",ParameterDirection.Input,SqlDbType.Decimal));
			if(!_arraylist.Contains("Boxheigh")){_arraylist.Add("Boxheigh");}
			if(!_column_list.ContainsKey("Boxheigh")){_column_list.Add("Boxheigh","高");}
			if(!_list.ContainsKey("Boxheigh")){_list.Add("Boxheigh",new CTableColumn("Boxheigh","","Decimal",20));}
			_propertycollection.Add(new ParaProperty("BoxBulk",ParameterDirection.Input,SqlDbType.Decimal));
			if(!_arraylist.Contains("BoxBulk")){_arraylist.Add("BoxBulk");}
			if(!_column_list.ContainsKey("BoxBulk")){_column_list.Add("BoxBulk","体积");}
			if(!_list.ContainsKey("BoxBulk")){_list.Add("BoxBulk",new CTableColumn("BoxBulk","","Decimal",21));}
			_propertycollection.Add(new ParaProperty("TotalBulk",ParameterDirection.Input,SqlDbType.Decimal));
			if(!_arraylist.Contains("TotalBulk")){_arraylist.Add("TotalBulk");}
			if(!_column_list.ContainsKey("TotalBulk")){_column_list.Add("TotalBulk","体积小计");}
			if(!_list.ContainsKey("TotalBulk")){_list.Add("TotalBulk",new CTableColumn("TotalBulk","","Decimal",22));}
			// SortID, BoxNoFrom, BoxNoTo and RowKind go back to Int, entries 23, 25, 26 and 27,
			// with the VarChar BoxNo at 24 between them.
			_propertycollection.Add(new ParaProperty("SortID",ParameterDirection.Input,SqlDbType.Int));
			if(!_arraylist.Contains("SortID")){_arraylist.Add("SortID");}
			if(!_column_list.ContainsKey("SortID")){_column_list.Add("SortID","排序号");}
			if(!_list.ContainsKey("SortID")){_list.Add("SortID",new CTableColumn("SortID","","Int",23));}
			_propertycollection.Add(new ParaProperty("BoxNo",ParameterDirection.Input,SqlDbType.VarChar));
			if(!_arraylist.Contains("BoxNo")){_arraylist.Add("BoxNo");}
			if(!_column_list.ContainsKey("BoxNo")){_column_list.Add("BoxNo","箱号");}
			if(!_list.ContainsKey("BoxNo")){_list.Add("BoxNo",new CTableColumn("BoxNo","","VarChar",24));}
			_propertycollection.Add(new ParaProperty("BoxNoFrom",ParameterDirection.Input,SqlDbType.Int));
			if(!_arraylist.Contains("BoxNoFrom")){_arraylist.Add("BoxNoFrom");}
			if(!_column_list.ContainsKey("BoxNoFrom")){_column_list.Add("BoxNoFrom","起始箱号");}
			if(!_list.ContainsKey("BoxNoFrom")){_list.Add("BoxNoFrom",new CTableColumn("BoxNoFrom","","Int",25));}
			_propertycollection.Add(new ParaProperty("BoxNoTo",ParameterDirection.Input,SqlDbType.Int));
			if(!_arraylist.Contains("BoxNoTo")){_arraylist.Add("BoxNoTo");}
			if(!_column_list.ContainsKey("BoxNoTo")){_column_list.Add("BoxNoTo","终止箱号");}
			if(!_list.ContainsKey("BoxNoTo")){_list.Add("BoxNoTo",new CTableColumn("BoxNoTo","","Int",26));}
			_propertycollection.Add(new ParaProperty("RowKind",ParameterDirection.Input,SqlDbType.Int));
			if(!_arraylist.Contains("RowKind")){_arraylist.Add("RowKind");}
			if(!_column_list.ContainsKey("RowKind")){_column_list.Add("RowKind","记录类型");}
			if(!_list.ContainsKey("RowKind")){_list.Add("RowKind",new CTableColumn("RowKind","","Int",27));}
			// Goods descriptors from GoodsCode to PackageDesc are all VarChar and take consecutive
			// entries 28 to 36.
			_propertycollection.Add(new ParaProperty("GoodsCode",ParameterDirection.Input,SqlDbType.VarChar));
			if(!_arraylist.Contains("GoodsCode")){_arraylist.Add("GoodsCode");}
			if(!_column_list.ContainsKey("GoodsCode")){_column_list.Add("GoodsCode","产品编码");}
			if(!_list.ContainsKey("GoodsCode")){_list.Add("GoodsCode",new CTableColumn("GoodsCode","","VarChar",28));}
			_propertycollection.Add(new ParaProperty("SpecNo",ParameterDirection.Input,SqlDbType.VarChar));
			if(!_arraylist.Contains("SpecNo")){_arraylist.Add("SpecNo");}
			if(!_column_list.ContainsKey("SpecNo")){_column_list.Add("SpecNo","规格编号");}
			if(!_list.ContainsKey("SpecNo")){_list.Add("SpecNo",new CTableColumn("SpecNo","","VarChar",29));}
			_propertycollection.Add(new ParaProperty("CustGoodsCode",ParameterDirection.Input,SqlDbType.VarChar));
			if(!_arraylist.Contains("CustGoodsCode")){_arraylist.Add("CustGoodsCode");}
			if(!_column_list.ContainsKey("CustGoodsCode")){_column_list.Add("CustGoodsCode","客户货号");}
			if(!_list.ContainsKey("CustGoodsCode")){_list.Add("CustGoodsCode",new CTableColumn("CustGoodsCode","","VarChar",30));}
			_propertycollection.Add(new ParaProperty("GoodsCName",ParameterDirection.Input,SqlDbType.VarChar));
			if(!_arraylist.Contains("GoodsCName")){_arraylist.Add("GoodsCName");}
			if(!_column_list.ContainsKey("GoodsCName")){_column_list.Add("GoodsCName","中文名称");}
			if(!_list.ContainsKey("GoodsCName")){_list.Add("GoodsCName",new CTableColumn("GoodsCName","","VarChar",31));}
			_propertycollection.Add(new ParaProperty("GoodsEName",ParameterDirection.Input,SqlDbType.VarChar));
			if(!_arraylist.Contains("GoodsEName")){_arraylist.Add("GoodsEName");}
			if(!_column_list.ContainsKey("GoodsEName")){_column_list.Add("GoodsEName","英文名称");}
			if(!_list.ContainsKey("GoodsEName")){_list.Add("GoodsEName",new CTableColumn("GoodsEName","","VarChar",32));}
			_propertycollection.Add(new ParaProperty("GoodsCDesc",ParameterDirection.Input,SqlDbType.VarChar));
			if(!_arraylist.Contains("GoodsCDesc")){_arraylist.Add("GoodsCDesc");}
			if(!_column_list.ContainsKey("GoodsCDesc")){_column_list.Add("GoodsCDesc","中文描述");}
			if(!_list.ContainsKey("GoodsCDesc")){_list.Add("GoodsCDesc",new CTableColumn("GoodsCDesc","","VarChar",33));}
			_propertycollection.Add(new ParaProperty("GoodsEDesc",ParameterDirection.Input,SqlDbType.VarChar));
			if(!_arraylist.Contains("GoodsEDesc")){_arraylist.Add("GoodsEDesc");}
			if(!_column_list.ContainsKey("GoodsEDesc")){_column_list.Add("GoodsEDesc","英文描述");}
			if(!_list.ContainsKey("GoodsEDesc")){_list.Add("GoodsEDesc",new CTableColumn("GoodsEDesc","","VarChar",34));}
			_propertycollection.Add(new ParaProperty("GoodsSpec",ParameterDirection.Input,SqlDbType.VarChar));
			if(!_arraylist.Contains("GoodsSpec")){_arraylist.Add("GoodsSpec");}
			if(!_column_list.ContainsKey("GoodsSpec")){_column_list.Add("GoodsSpec","规格说明");}
			if(!_list.ContainsKey("GoodsSpec")){_list.Add("GoodsSpec",new CTableColumn("GoodsSpec","","VarChar",35));}
			_propertycollection.Add(new ParaProperty("PackageDesc",ParameterDirection.Input,SqlDbType.VarChar));
			if(!_arraylist.Contains("PackageDesc")){_arraylist.Add("PackageDesc");}
			if(!_column_list.ContainsKey("PackageDesc")){_column_list.Add("PackageDesc","包装说明");}
			if(!_list.ContainsKey("PackageDesc")){_list.Add("PackageDesc",new CTableColumn("PackageDesc","","VarChar",36));}
			// OuterPackageUnit is one of only two fields that also get a query entry; the block
			// has five statements instead of four, with the _qurycollection Add placed between the
			// ParaProperty and the name lists.
			_propertycollection.Add(new ParaProperty("OuterPackageUnit",ParameterDirection.Input,SqlDbType.VarChar));
			// The query entry wraps its own new CTableColumn built with the same arguments as the
			// _list entry below ("DictPackageUnt", "VarChar", 37), so the two descriptors are
			// separate objects with equal contents; keep their arguments in step.
			_qurycollection.Add(CQueryShowPara.Instance(new CTableColumn("OuterPackageUnit","DictPackageUnt","VarChar",37)));
			if(!_arraylist.Contains("OuterPackageUnit")){_arraylist.Add("OuterPackageUnit");}
			if(!_column_list.ContainsKey("OuterPackageUnit")){_column_list.Add("OuterPackageUnit","外包装单位");}
			// Entry 37 carries "DictPackageUnt" as its second argument, one of only two non-empty
			// values in that position.
			if(!_list.ContainsKey("OuterPackageUnit")){_list.Add("OuterPackageUnit",new CTableColumn("OuterPackageUnit","DictPackageUnt","VarChar",37));}
			_propertycollection.Add(new ParaProperty("Color",ParameterDirection.Input,SqlDbType.VarChar));
			// Color follows the same five-statement pattern as OuterPackageUnit, with "DictColor"
			// and entry 38 in both the query descriptor and the _list descriptor.
			_qurycollection.Add(CQueryShowPara.Instance(new CTableColumn("Color","DictColor","VarChar",38)));
			if(!_arraylist.Contains("Color")){_arraylist.Add("Color");}
			if(!_column_list.ContainsKey("Color")){_column_list.Add("Color","颜色");}
			if(!_list.ContainsKey("Color")){_list.Add("Color",new CTableColumn("Color","DictColor","VarChar",38));}
			// Contract numbers are plain VarChar entries 39 and 40 with "" in the second
			// CTableColumn argument, like most fields.
			_propertycollection.Add(new ParaProperty("SaleContractNo",ParameterDirection.Input,SqlDbType.VarChar));
			if(!_arraylist.Contains("SaleContractNo")){_arraylist.Add("SaleContractNo");}
			if(!_column_list.ContainsKey("SaleContractNo")){_column_list.Add("SaleContractNo","销售合同号");}
			if(!_list.ContainsKey("SaleContractNo")){_list.Add("SaleContractNo",new CTableColumn("SaleContractNo","","VarChar",39));}
			_propertycollection.Add(new ParaProperty("CustContractNo",ParameterDirection.Input,SqlDbType.VarChar));
			if(!_arraylist.Contains("CustContractNo")){_arraylist.Add("CustContractNo");}
			if(!_column_list.ContainsKey("CustContractNo")){_column_list.Add("CustContractNo","客户合同号");}
			if(!_list.ContainsKey("CustContractNo")){_list.Add("CustContractNo",new CTableColumn("CustContractNo","","VarChar",40));}
			// PartGuId is Char, like the other GUID-style fields, and takes entry 41.
			_propertycollection.Add(new ParaProperty("PartGuId",ParameterDirection.Input,SqlDbType.Char));
			if(!_arraylist.Contains("PartGuId")){_arraylist.Add("PartGuId");}
			if(!_column_list.ContainsKey("PartGuId")){_column_list.Add("PartGuId","配件GuId");}
			if(!_list.ContainsKey("PartGuId")){_list.Add("PartGuId",new CTableColumn("PartGuId","","Char",41));}
			// The Char registration matches the char property, whose default '0' is what goes out
			// when a caller never sets it.
			_propertycollection.Add(new ParaProperty("IsMixed",ParameterDirection.Input,SqlDbType.Char));
			if(!_arraylist.Contains("IsMixed")){_arraylist.Add("IsMixed");}
			if(!_column_list.ContainsKey("IsMixed")){_column_list.Add("IsMixed","是否混装");}
			if(!_list.ContainsKey("IsMixed")){_list.Add("IsMixed",new CTableColumn("IsMixed","","Char",42));}
			_propertycollection.Add(new ParaProperty("MixedGroup",ParameterDirection.Input,SqlDbType.VarChar));
			if(!_arraylist.Contains("MixedGroup")){_arraylist.Add("MixedGroup");}
			if(!_column_list.ContainsKey("MixedGroup")){_column_list.Add("MixedGroup","混装分组");}
			if(!_list.ContainsKey("MixedGroup")){_list.Add("MixedGroup",new CTableColumn("MixedGroup","","VarChar",43));}
			// IsPallet, entry 44, repeats the IsMixed pattern: char property, SqlDbType.Char, type
			// string "Char".
			_propertycollection.Add(new ParaProperty("IsPallet",ParameterDirection.Input,SqlDbType.Char));
			if(!_arraylist.Contains("IsPallet")){_arraylist.Add("IsPallet");}
			if(!_column_list.ContainsKey("IsPallet")){_column_list.Add("IsPallet","是否拼托");}
			if(!_list.ContainsKey("IsPallet")){_list.Add("IsPallet",new CTableColumn("IsPallet","","Char",44));}
			// Pallet parameters start here, all Decimal, entries 45 to 55, in the same order as
			// their backing fields.
			_propertycollection.Add(new ParaProperty("Pallet_UnitNum",ParameterDirection.Input,SqlDbType.Decimal));
			if(!_arraylist.Contains("Pallet_UnitNum")){_arraylist.Add("Pallet_UnitNum");}
			if(!_column_list.ContainsKey("Pallet_UnitNum")){_column_list.Add("Pallet_UnitNum","每托箱数");}
			if(!_list.ContainsKey("Pallet_UnitNum")){_list.Add("Pallet_UnitNum",new CTableColumn("Pallet_UnitNum","","Decimal",45));}
			_propertycollection.Add(new ParaProperty("PalletNum",ParameterDirection.Input,SqlDbType.Decimal));
			if(!_arraylist.Contains("PalletNum")){_arraylist.Add("PalletNum");}
			if(!_column_list.ContainsKey("PalletNum")){_column_list.Add("PalletNum","托数");}
			if(!_list.ContainsKey("PalletNum")){_list.Add("PalletNum",new CTableColumn("PalletNum","","Decimal",46));}
			_propertycollection.Add(new ParaProperty("PalletGW",ParameterDirection.Input,SqlDbType.Decimal));
			if(!_arraylist.Contains("PalletGW")){_arraylist.Add("PalletGW");}
			if(!_column_list.ContainsKey("PalletGW")){_column_list.Add("PalletGW","每托毛重");}
			if(!_list.ContainsKey("PalletGW")){_list.Add("PalletGW",new CTableColumn("PalletGW","","Decimal",47));}
			_propertycollection.Add(new ParaProperty("PalletTotalGW",ParameterDirection.Input,SqlDbType.Decimal));
			if(!_arraylist.Contains("PalletTotalGW")){_arraylist.Add("PalletTotalGW");}
			if(!_column_list.ContainsKey("PalletTotalGW")){_column_list.Add("PalletTotalGW","托盘毛重小计");}
			if(!_list.ContainsKey("PalletTotalGW")){_list.Add("PalletTotalGW",new CTableColumn("PalletTotalGW","","Decimal",48));}
			_propertycollection.Add(new ParaProperty("PalletNW",ParameterDirection.Input,SqlDbType.Decimal));
			if(!_arraylist.Contains("PalletNW")){_arraylist.Add("PalletNW");}
			if(!_column_list.ContainsKey("PalletNW")){_column_list.Add("PalletNW","每托净重");}
			if(!_list.ContainsKey("PalletNW")){_list.Add("PalletNW",new CTableColumn("PalletNW","","Decimal",49));}
			_propertycollection.Add(new ParaProperty("PalletTotalNW",ParameterDirection.Input,SqlDbType.Decimal));
			if(!_arraylist.Contains("PalletTotalNW")){_arraylist.Add("PalletTotalNW");}
			if(!_column_list.ContainsKey("PalletTotalNW")){_column_list.Add("PalletTotalNW","托盘净重小计");}
			if(!_list.ContainsKey("PalletTotalNW")){_list.Add("PalletTotalNW",new CTableColumn("PalletTotalNW","","Decimal",50));}
			_propertycollection.Add(new ParaProperty("PalletLength",ParameterDirection.Input,SqlDbType.Decimal));
			if(!_arraylist.Contains("PalletLength")){_arraylist.Add("PalletLength");}
			if(!_column_list.ContainsKey("PalletLength")){_column_list.Add("PalletLength","托盘长");}
			if(!_list.ContainsKey("PalletLength")){_list.Add("PalletLength",new CTableColumn("PalletLength","","Decimal",51));}
			_propertycollection.Add(new ParaProperty("PalletWidth",ParameterDirection.Input,SqlDbType.Decimal));
			if(!_arraylist.Contains("PalletWidth")){_arraylist.Add("PalletWidth");}
			if(!_column_list.ContainsKey("PalletWidth")){_column_list.Add("PalletWidth","托盘宽");}
			if(!_list.ContainsKey("PalletWidth")){_list.Add("PalletWidth",new CTableColumn("PalletWidth","","Decimal",52));}
			_propertycollection.Add(new ParaProperty("PalletHeight",ParameterDirection.Input,SqlDbType.Decimal));
			if(!_arraylist.Contains("PalletHeight")){_arraylist.Add("PalletHeight");}
			if(!_column_list.ContainsKey("PalletHeight")){_column_list.Add("PalletHeight","托盘高");}
			if(!_list.ContainsKey("PalletHeight")){_list.Add("PalletHeight",new CTableColumn("PalletHeight","","Decimal",53));}
			_propertycollection.Add(new ParaProperty("PalletBulk",ParameterDirection.Input,SqlDbType.Decimal));
			if(!_arraylist.Contains("PalletBulk")){_arraylist.Add("PalletBulk");}
			if(!_column_list.ContainsKey("PalletBulk")){_column_list.Add("PalletBulk","托盘体积");}
			if(!_list.ContainsKey("PalletBulk")){_list.Add("PalletBulk",new CTableColumn("PalletBulk","","Decimal",54));}
			// Final registration: entry 55, so the ordinal equals the number of fields, properties
			// and registrations in this class.
			_propertycollection.Add(new ParaProperty("PalletTotalbulk",ParameterDirection.Input,SqlDbType.Decimal));
			if(!_arraylist.Contains("PalletTotalbulk")){_arraylist.Add("PalletTotalbulk");}
			if(!_column_list.ContainsKey("PalletTotalbulk")){_column_list.Add("PalletTotalbulk","托盘体积小计");}
			if(!_list.ContainsKey("PalletTotalbulk")){_list.Add("PalletTotalbulk",new CTableColumn("PalletTotalbulk","","Decimal",55));}
		}
		/// <summary>
		/// A factory, not a cached singleton: every call constructs a new object and reruns all 55
		/// registrations, so callers holding two results get independent value fields and
		/// independent _list, _column_list and _arraylist tables.
		/// </summary>
		public static CPara_270136 Instance()
		{
			return new CPara_270136();
		} 
	}
}
