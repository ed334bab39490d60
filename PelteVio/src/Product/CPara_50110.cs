/*
 * Describes the parameters of the product parts-composition query named in the class comment.
 * There are twenty-seven typed properties to hold values, and the private constructor registers
 * metadata for each under the same name. Each name goes into four base-class structures in one
 * fixed order: a ParaProperty with its direction and SqlDbType, an ordered name list, a
 * name-to-caption map, and a name-to-CTableColumn map. The CTableColumn entries carry a running
 * position from 1 to 27. Callers get an object only through Instance and then set the properties
 * they need.
 */
using System;
using System.Data;
using System.Collections;
using EvlaRa.DataLib;

namespace PelteVio.Product
{
// Class For 产品-所属配件构成表_QUERY
	public class CPara_50110 : CParaBase
	{
    #region 成员变量

        /// <summary>
        /// Registered first, at position 1, as an Input Int parameter. Like every int field here it
        /// starts at 0 until a caller sets it.
        /// </summary>
        private int _EditMode;
		public int EditMode  
		{
    		get { return _EditMode;}
    		set { _EditMode=value; }
		}
        /// <summary>
        /// ID is the one member of this class registered as InputOutput, so the parameter may carry
        /// a value back as well as in. Nothing in this class copies such a returned value into this
        /// field.
        /// </summary>
        private int _ID;
		public int ID  
		{
    		get { return _ID;}
    		set { _ID=value; }
		}
        private int _ModuleID;
		public int ModuleID  
		{
    		get { return _ModuleID;}
    		set { _ModuleID=value; }
		}
        /// <summary>
        /// SourceMainID, ModuleID, SpecID and PartsSpecID are plain Input Int parameters. Their
        /// default is 0, and nothing in this class tells a default 0 apart from a value set on
        /// purpose.
        /// </summary>
        private int _SourceMainID;
		public int SourceMainID  
		{
    		get { return _SourceMainID;}
    		set { _SourceMainID=value; }
		}
        private int _PartsType;
		public int PartsType  
		{
    		get { return _PartsType;}
    		set { _PartsType=value; }
		}
        private int _SpecID;
		public int SpecID  
		{
    		get { return _SpecID;}
    		set { _SpecID=value; }
		}
        private int _PartsSpecID;
		public int PartsSpecID  
		{
    		get { return _PartsSpecID;}
    		set { _PartsSpecID=value; }
		}
        /// <summary>
        /// ProductRatio is an int while PartsRatio is a decimal, and each is registered with the
        /// matching SqlDbType and type string. Changing a property's C# type therefore also means
        /// changing its ParaProperty and CTableColumn entries in the constructor.
        /// </summary>
        private int _ProductRatio;
		public int ProductRatio  
		{
    		get { return _ProductRatio;}
    		set { _ProductRatio=value; }
		}
        /// <summary>
        /// Registered as SqlDbType.Decimal; the constructor call gives no precision or scale.
        /// </summary>
        private decimal _CostPrice;
		public decimal CostPrice  
		{
    		get { return _CostPrice;}
    		set { _CostPrice=value; }
		}
        private decimal _PartsRatio;
		public decimal PartsRatio  
		{
    		get { return _PartsRatio;}
    		set { _PartsRatio=value; }
		}
        /// <summary>
        /// Starts as an empty string rather than null, so reading it before any assignment yields
        /// "". The setter does no checking, so a caller can still assign null.
        /// </summary>
        private string _PartsUnit = ""; // Length:0
		public string PartsUnit  
		{
    		get { return _PartsUnit;}
    		set { _PartsUnit=value; }
		}
        private int _VersionNo;
		public int VersionNo  
		{
    		get { return _VersionNo;}
    		set { _VersionNo=value; }
		}
        private int _LastVersionNo;
		public int LastVersionNo  
		{
    		get { return _LastVersionNo;}
    		set { _LastVersionNo=value; }
		}
        /// <summary>
        /// RecGUID, IsWriteHistory and Status are the three string properties registered as Char.
        /// Every other string property here is registered as VarChar.
        /// </summary>
        private string _RecGUID = ""; // Length:0
		public string RecGUID  
		{
    		get { return _RecGUID;}
    		set { _RecGUID=value; }
		}
        /// <summary>
        /// Although its name reads like a flag, this is a string registered as a Char parameter.
        /// The class attaches no meaning to any particular value.
        /// </summary>
        private string _IsWriteHistory = ""; // Length:0
		public string IsWriteHistory  
		{
    		get { return _IsWriteHistory;}
    		set { _IsWriteHistory=value; }
		}
        private int _SortID;
		public int SortID  
		{
    		get { return _SortID;}
    		set { _SortID=value; }
		}
        private string _Status = ""; // Length:0
		public string Status  
		{
    		get { return _Status;}
    		set { _Status=value; }
		}
        private string _GoodsCode = ""; // Length:0
		public string GoodsCode  
		{
    		get { return _GoodsCode;}
    		set { _GoodsCode=value; }
		}
        private string _SpecNo = ""; // Length:0
		public string SpecNo  
		{
    		get { return _SpecNo;}
    		set { _SpecNo=value; }
		}
        private string _GoodsCName = ""; // Length:0
		public string GoodsCName  
		{
    		get { return _GoodsCName;}
    		set { _GoodsCName=value; }
		}
        private string _GoodsEName = ""; // Length:0
		public string GoodsEName  
		{
    		get { return _GoodsEName;}
    		set { _GoodsEName=value; }
		}
        private string _TypeName = ""; // Length:0
		public string TypeName  
		{
    		get { return _TypeName;}
    		set { _TypeName=value; }
		}
        private string _CustGoodsCode = ""; // Length:0
		public string CustGoodsCode  
		{
    		get { return _CustGoodsCode;}
    		set { _CustGoodsCode=value; }
		}
        private int _SupplyerID;
		public int SupplyerID  
		{
    		get { return _SupplyerID;}
    		set { _SupplyerID=value; }
		}
        private string _SupplyerName = ""; // Length:0
		public string SupplyerName  
		{
    		get { return _SupplyerName;}
    		set { _SupplyerName=value; }
		}
        /// <summary>
        /// Registered as an ordinary VarChar input like the name fields. The setter stores the text
        /// exactly as given, with no validation.
        /// </summary>
        private string _OuterCondition = ""; // Length:0
		public string OuterCondition  
		{
    		get { return _OuterCondition;}
    		set { _OuterCondition=value; }
		}
        /// <summary>
        /// This is the last member, registered at position 27. A property added after it has to
        /// continue that numbering in the constructor.
        /// </summary>
        private int _iTypeID;
		public int iTypeID  
		{
    		get { return _iTypeID;}
    		set { _iTypeID=value; }
		}
    #endregion
		/// <summary>
		/// The constructor is private, so Instance is the only way to create an object. Every
		/// construction builds the collections afresh and re-registers all 27 names.
		/// </summary>
		private CPara_50110(){
			// The base-class fields must be assigned before the registration steps below, because
			// every Add call uses them.
			_propertycollection=ParaPropertyCollection.Instance();
			_qurycollection=CQueryParaCollection.Instance();
			// These three containers are new for each instance. The Contains and ContainsKey
			// checks below therefore only matter if a name is repeated within this constructor.
			_list = new Hashtable();
			_column_list = new Hashtable();
			_arraylist = new ArrayList ();
			// Each member is registered by four statements in this order: a ParaProperty with its
			// direction and SqlDbType, then the name in the ordered _arraylist, then its caption
			// in _column_list, then a CTableColumn with a type string and a 1-based position. Only
			// the ParaProperty Add has no duplicate check.
			_propertycollection.Add(new ParaProperty("EditMode", ParameterDirection.Input, SqlDbType.Int));
			if(!_arraylist.Contains("EditMode"))  _arraylist.Add("EditMode");
			// Hashtable.Add throws ArgumentException on an existing key, so the ContainsKey guard
			// turns a repeated name into a no-op. For example, registering "ID" twice would keep
			// the first caption and skip the second.
			if(!_column_list.ContainsKey("EditMode"))_column_list.Add("EditMode","EditMode");
			// The type string given to CTableColumn is kept in step with the SqlDbType above by
			// hand. For example, CostPrice pairs SqlDbType.Decimal with "Decimal", and PartsUnit
			// pairs VarChar with "VarChar".
			if(!_list.ContainsKey("EditMode")) _list.Add("EditMode",new CTableColumn("EditMode", "", "Int",1));
			// This is the only registration given ParameterDirection.InputOutput; all the others
			// in this constructor are Input.
			_propertycollection.Add(new ParaProperty("ID", ParameterDirection.InputOutput, SqlDbType.Int));
			if(!_arraylist.Contains("ID"))  _arraylist.Add("ID");
			if(!_column_list.ContainsKey("ID"))_column_list.Add("ID","ID");
			if(!_list.ContainsKey("ID")) _list.Add("ID",new CTableColumn("ID", "", "Int",2));
			_propertycollection.Add(new ParaProperty("ModuleID", ParameterDirection.Input, SqlDbType.Int));
			if(!_arraylist.Contains("ModuleID"))  _arraylist.Add("ModuleID");
			// A caption may differ from its name, as here with a Chinese label. For EditMode and
			// ID the caption is the name itself.
			if(!_column_list.ContainsKey("ModuleID"))_column_list.Add("ModuleID","模块ID");
			if(!_list.ContainsKey("ModuleID")) _list.Add("ModuleID",new CTableColumn("ModuleID", "", "Int",3));
			_propertycollection.Add(new ParaProperty("SourceMainID", ParameterDirection.Input, SqlDbType.Int));
			if(!_arraylist.Contains("SourceMainID"))  _arraylist.Add("SourceMainID");
			if(!_column_list.ContainsKey("SourceMainID"))_column_list.Add("SourceMainID","主表ID");
			if(!_list.ContainsKey("SourceMainID")) _list.Add("SourceMainID",new CTableColumn("SourceMainID", "", "Int",4));
			_propertycollection.Add(new ParaProperty("PartsType", ParameterDirection.Input, SqlDbType.Int));
			if(!_arraylist.Contains("PartsType"))  _arraylist.Add("PartsType");
			if(!_column_list.ContainsKey("PartsType"))_column_list.Add("PartsType","类型");
			if(!_list.ContainsKey("PartsType")) _list.Add("PartsType",new CTableColumn("PartsType", "", "Int",5));
			_propertycollection.Add(new ParaProperty("SpecID", ParameterDirection.Input, SqlDbType.Int));
			if(!_arraylist.Contains("SpecID"))  _arraylist.Add("SpecID");
			if(!_column_list.ContainsKey("SpecID"))_column_list.Add("SpecID","产品规格ID");
			if(!_list.ContainsKey("SpecID")) _list.Add("SpecID",new CTableColumn("SpecID", "", "Int",6));
			_propertycollection.Add(new ParaProperty("PartsSpecID", ParameterDirection.Input, SqlDbType.Int));
			if(!_arraylist.Contains("PartsSpecID"))  _arraylist.Add("PartsSpecID");
			if(!_column_list.ContainsKey("PartsSpecID"))_column_list.Add("PartsSpecID","配件规格ID");
			if(!_list.ContainsKey("PartsSpecID")) _list.Add("PartsSpecID",new CTableColumn("PartsSpecID", "", "Int",7));
			_propertycollection.Add(new ParaProperty("ProductRatio", ParameterDirection.Input, SqlDbType.Int));
			if(!_arraylist.Contains("ProductRatio"))  _arraylist.Add("ProductRatio");
			if(!_column_list.ContainsKey("ProductRatio"))_column_list.Add("ProductRatio","成品数量");
			if(!_list.ContainsKey("ProductRatio")) _list.Add("ProductRatio",new CTableColumn("ProductRatio", "", "Int",8));
			// The first Decimal registration; CostPrice and PartsRatio are the only two members
			// registered as Decimal.
			_propertycollection.Add(new ParaProperty("CostPrice", ParameterDirection.Input, SqlDbType.Decimal));
			if(!_arraylist.Contains("CostPrice"))  _arraylist.Add("CostPrice");
			if(!_column_list.ContainsKey("CostPrice"))_column_list.Add("CostPrice","成本价");
			if(!_list.ContainsKey("CostPrice")) _list.Add("CostPrice",new CTableColumn("CostPrice", "", "Decimal",9));
			_propertycollection.Add(new ParaProperty("PartsRatio", ParameterDirection.Input, SqlDbType.Decimal));
			if(!_arraylist.Contains("PartsRatio"))  _arraylist.Add("PartsRatio");
			if(!_column_list.ContainsKey("PartsRatio"))_column_list.Add("PartsRatio","配件数量");
			if(!_list.ContainsKey("PartsRatio")) _list.Add("PartsRatio",new CTableColumn("PartsRatio", "", "Decimal",10));
			_propertycollection.Add(new ParaProperty("PartsUnit", ParameterDirection.Input, SqlDbType.VarChar));
			if(!_arraylist.Contains("PartsUnit"))  _arraylist.Add("PartsUnit");
			if(!_column_list.ContainsKey("PartsUnit"))_column_list.Add("PartsUnit","单位");
			if(!_list.ContainsKey("PartsUnit")) _list.Add("PartsUnit",new CTableColumn("PartsUnit", "", "VarChar",11));
			_propertycollection.Add(new ParaProperty("VersionNo", ParameterDirection.Input, SqlDbType.Int));
			if(!_arraylist.Contains("VersionNo"))  _arraylist.Add("VersionNo");
			if(!_column_list.ContainsKey("VersionNo"))_column_list.Add("VersionNo","版本号");
			if(!_list.ContainsKey("VersionNo")) _list.Add("VersionNo",new CTableColumn("VersionNo", "", "Int",12));
			_propertycollection.Add(new ParaProperty("LastVersionNo", ParameterDirection.Input, SqlDbType.Int));
			if(!_arraylist.Contains("LastVersionNo"))  _arraylist.Add("LastVersionNo");
			if(!_column_list.ContainsKey("LastVersionNo"))_column_list.Add("LastVersionNo","上个版本号");
			if(!_list.ContainsKey("LastVersionNo")) _list.Add("LastVersionNo",new CTableColumn("LastVersionNo", "", "Int",13));
			_propertycollection.Add(new ParaProperty("RecGUID", ParameterDirection.Input, SqlDbType.Char));
			if(!_arraylist.Contains("RecGUID"))  _arraylist.Add("RecGUID");
			if(!_column_list.ContainsKey("RecGUID"))_column_list.Add("RecGUID","GUID");
			if(!_list.ContainsKey("RecGUID")) _list.Add("RecGUID",new CTableColumn("RecGUID", "", "Char",14));
			_propertycollection.Add(new ParaProperty("IsWriteHistory", ParameterDirection.Input, SqlDbType.Char));
			if(!_arraylist.Contains("IsWriteHistory"))  _arraylist.Add("IsWriteHistory");
            if(!_column_list.ContainsKey("IsWriteHistory")) _column_list.Add("IsWriteHistory", "是否写历史版本");
			if(!_list.ContainsKey("IsWriteHistory")) _list.Add("IsWriteHistory",new CTableColumn("IsWriteHistory", "", "Char",15));
			_propertycollection.Add(new ParaProperty("SortID", ParameterDirection.Input, SqlDbType.Int));
			if(!_arraylist.Contains("SortID"))  _arraylist.Add("SortID");
			if(!_column_list.ContainsKey("SortID"))_column_list.Add("SortID","排序");
			if(!_list.ContainsKey("SortID")) _list.Add("SortID",new CTableColumn("SortID", "", "Int",16));
			_propertycollection.Add(new ParaProperty("Status", ParameterDirection.Input, SqlDbType.Char));
			if(!_arraylist.Contains("Status"))  _arraylist.Add("Status");
			if(!_column_list.ContainsKey("Status"))_column_list.Add("Status","状态");
			if(!_list.ContainsKey("Status")) _list.Add("Status",new CTableColumn("Status", "", "Char",17));
			_propertycollection.Add(new ParaProperty("GoodsCode", ParameterDirection.Input, SqlDbType.VarChar));
			if(!_arraylist.Contains("GoodsCode"))  _arraylist.Add("GoodsCode");
			if(!_column_list.ContainsKey("GoodsCode"))_column_list.Add("GoodsCode","产品编码");
			if(!_list.ContainsKey("GoodsCode")) _list.Add("GoodsCode",new CTableColumn("GoodsCode", "", "VarChar",18));
			_propertycollection.Add(new ParaProperty("SpecNo", ParameterDirection.Input, SqlDbType.VarChar));
			if(!_arraylist.Contains("SpecNo"))  _arraylist.Add("SpecNo");
			if(!_column_list.ContainsKey("SpecNo"))_column_list.Add("SpecNo","规格编码");
			if(!_list.ContainsKey("SpecNo")) _list.Add("SpecNo",new CTableColumn("SpecNo", "", "VarChar",19));
			_propertycollection.Add(new ParaProperty("GoodsCName", ParameterDirection.Input, SqlDbType.VarChar));
			if(!_arraylist.Contains("GoodsCName"))  _arraylist.Add("GoodsCName");
			if(!_column_list.ContainsKey("GoodsCName"))_column_list.Add("GoodsCName","中文名称");
			if(!_list.ContainsKey("GoodsCName")) _list.Add("GoodsCName",new CTableColumn("GoodsCName", "", "VarChar",20));
			_propertycollection.Add(new ParaProperty("GoodsEName", ParameterDirection.Input, SqlDbType.VarChar));
			if(!_arraylist.Contains("GoodsEName"))  _arraylist.Add("GoodsEName");
			if(!_column_list.ContainsKey("GoodsEName"))_column_list.Add("GoodsEName","英文名称");
			if(!_list.ContainsKey("GoodsEName")) _list.Add("GoodsEName",new CTableColumn("GoodsEName", "", "VarChar",21));
			_propertycollection.Add(new ParaProperty("TypeName", ParameterDirection.Input, SqlDbType.VarChar));
			if(!_arraylist.Contains("TypeName"))  _arraylist.Add("TypeName");
			if(!_column_list.ContainsKey("TypeName"))_column_list.Add("TypeName","所属类别");
			if(!_list.ContainsKey("TypeName")) _list.Add("TypeName",new CTableColumn("TypeName", "", "VarChar",22));
			_propertycollection.Add(new ParaProperty("CustGoodsCode", ParameterDirection.Input, SqlDbType.VarChar));
			if(!_arraylist.Contains("CustGoodsCode"))  _arraylist.Add("CustGoodsCode");
			if(!_column_list.ContainsKey("CustGoodsCode"))_column_list.Add("CustGoodsCode","客户货号");
			if(!_list.ContainsKey("CustGoodsCode")) _list.Add("CustGoodsCode",new CTableColumn("CustGoodsCode", "", "VarChar",23));
			_propertycollection.Add(new ParaProperty("SupplyerID", ParameterDirection.Input, SqlDbType.Int));
			if(!_arraylist.Contains("SupplyerID"))  _arraylist.Add("SupplyerID");
			if(!_column_list.ContainsKey("SupplyerID"))_column_list.Add("SupplyerID","供应商ID");
			if(!_list.ContainsKey("SupplyerID")) _list.Add("SupplyerID",new CTableColumn("SupplyerID", "", "Int",24));
			_propertycollection.Add(new ParaProperty("SupplyerName", ParameterDirection.Input, SqlDbType.VarChar));
			if(!_arraylist.Contains("SupplyerName"))  _arraylist.Add("SupplyerName");
			if(!_column_list.ContainsKey("SupplyerName"))_column_list.Add("SupplyerName","供应商");
			if(!_list.ContainsKey("SupplyerName")) _list.Add("SupplyerName",new CTableColumn("SupplyerName", "", "VarChar",25));
			_propertycollection.Add(new ParaProperty("OuterCondition", ParameterDirection.Input, SqlDbType.VarChar));
			if(!_arraylist.Contains("OuterCondition"))  _arraylist.Add("OuterCondition");
			if(!_column_list.ContainsKey("OuterCondition"))_column_list.Add("OuterCondition","外部条件");
			if(!_list.ContainsKey("OuterCondition")) _list.Add("OuterCondition",new CTableColumn("OuterCondition", "", "VarChar",26));
			// Final registration, at position 27. Positions rise by exactly one per member in the
			// same order as _arraylist, so inserting a member in the middle means renumbering
			// every later one.
			_propertycollection.Add(new ParaProperty("iTypeID", ParameterDirection.Input, SqlDbType.Int));
			if(!_arraylist.Contains("iTypeID"))  _arraylist.Add("iTypeID");
			if(!_column_list.ContainsKey("iTypeID"))_column_list.Add("iTypeID","生成类型");
			if(!_list.ContainsKey("iTypeID")) _list.Add("iTypeID",new CTableColumn("iTypeID", "", "Int",27));
		}


	    /// <summary>
	    /// Returns a new, fully registered object on every call; nothing is cached or shared
	    /// between calls.
	    /// </summary>
	    public static CPara_50110 Instance()
	    {
		    return new CPara_50110();
	    }
    }
}
