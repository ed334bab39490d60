/*
 * Holds one record of 34 typed values and records, for each value, how it is passed to the
 * database and how it is shown as a column. Each property is a plain wrapper around a field and
 * does no validation. Strings start as empty text and numbers start at zero. The constructor is
 * private, so objects come only from Instance(), which builds a new object on every call. The
 * constructor goes through the properties in declaration order and does four things for each: it
 * registers a ParaProperty with a direction and SqlDbType, appends the name to an ordered list,
 * maps the name to a caption, and maps the name to a CTableColumn with its SQL type name and
 * 1-based position.
 */
using EvlaRa;
using EvlaRa.DataLib;



namespace PelteVio.Common
{
    /// <summary>
    /// Derives from CParaBase. The _propertycollection, _qurycollection, _list, _column_list and
    /// _arraylist fields filled by the constructor are not declared in this class, so they are
    /// inherited from CParaBase or one of its bases.
    /// </summary>
    public class CPara_270120:EvlaRa.DataLib.CParaBase
    {
		private int _EditMode;


		/// <summary>
		/// Registered first, as an Int input parameter at column position 1. Its caption is its own
		/// name, and the same is true of ID, RecGUID, PlanGUID and SizeGroupGUID; every later
		/// property gets a separate caption text.
		/// </summary>
		public int EditMode
		{
		   get{ return _EditMode; }
		   set { _EditMode = value; }
		}

		private int _ID;


		/// <summary>
		/// The only property registered with ParameterDirection.InputOutput, so a command built
		/// from these registrations can receive a value back through the ID parameter. Every other
		/// property is registered as Input only.
		/// </summary>
		public int ID
		{
		   get{ return _ID; }
		   set { _ID = value; }
		}

		/// <summary>
		/// Like every string field here, it starts as empty text rather than null. The setter does
		/// not check its value, though, so null can still be assigned. It is registered as
		/// fixed-length SqlDbType.Char.
		/// </summary>
		private string _RecGUID="";


		public string RecGUID
		{
		   get{ return _RecGUID; }
		   set { _RecGUID = value; }
		}

		private string _PlanGUID="";


		public string PlanGUID
		{
		   get{ return _PlanGUID; }
		   set { _PlanGUID = value; }
		}

		/// <summary>
		/// Registered as VarChar, unlike the GUID-named strings, which use Char. SchemeNo and
		/// SchemeName are the only other VarChar entries.
		/// </summary>
		private string _ContainerSysNO="";


		public string ContainerSysNO
		{
		   get{ return _ContainerSysNO; }
		   set { _ContainerSysNO = value; }
		}

		private string _SizeGroupGUID="";


		public string SizeGroupGUID
		{
		   get{ return _SizeGroupGUID; }
		   set { _SizeGroupGUID = value; }
		}

		private int _ModuleID;


		public int ModuleID
		{
		   get{ return _ModuleID; }
		   set { _ModuleID = value; }
		}

		private int _BillID;


		public int BillID
		{
		   get{ return _BillID; }
		   set { _BillID = value; }
		}

		private string _ProductRecGUID="";


		public string ProductRecGUID
		{
		   get{ return _ProductRecGUID; }
		   set { _ProductRecGUID = value; }
		}

		private string _SchemeNo="";


		public string SchemeNo
		{
		   get{ return _SchemeNo; }
		   set { _SchemeNo = value; }
		}

		private string _SchemeName="";


		public string SchemeName
		{
		   get{ return _SchemeName; }
		   set { _SchemeName = value; }
		}

		private int _SchemeType;


		public int SchemeType
		{
		   get{ return _SchemeType; }
		   set { _SchemeType = value; }
		}

		/// <summary>
		/// SourceBillID, SourceModuleID, SourceProductRecGUID and SourceRecGUID take positions 13
		/// to 16. In type they match BillID, ModuleID, ProductRecGUID and RecGUID: Int, Int, Char
		/// and Char.
		/// </summary>
		private int _SourceBillID;


		public int SourceBillID
		{
		   get{ return _SourceBillID; }
		   set { _SourceBillID = value; }
		}

		private int _SourceModuleID;


		public int SourceModuleID
		{
		   get{ return _SourceModuleID; }
		   set { _SourceModuleID = value; }
		}

		private string _SourceProductRecGUID="";


		public string SourceProductRecGUID
		{
		   get{ return _SourceProductRecGUID; }
		   set { _SourceProductRecGUID = value; }
		}

		private string _SourceRecGUID="";


		public string SourceRecGUID
		{
		   get{ return _SourceRecGUID; }
		   set { _SourceRecGUID = value; }
		}

		/// <summary>
		/// Decimal, like every quantity, weight and size value from here through TotalBulk, which
		/// are the sixteen entries at positions 17 to 32. The setter stores whatever it is given,
		/// so zero or negative values are not rejected in this class.
		/// </summary>
		private decimal _UnitNum;


		public decimal UnitNum
		{
		   get{ return _UnitNum; }
		   set { _UnitNum = value; }
		}

		private decimal _BoxNum;


		public decimal BoxNum
		{
		   get{ return _BoxNum; }
		   set { _BoxNum = value; }
		}

		/// <summary>
		/// A separate stored field. Nothing in this class computes it from UnitNum and BoxNum, so a
		/// caller that changes either value must also set TotalNum if the three are meant to agree,
		/// for example 12 per box times 5 boxes giving 60.
		/// </summary>
		private decimal _TotalNum;


		public decimal TotalNum
		{
		   get{ return _TotalNum; }
		   set { _TotalNum = value; }
		}

		/// <summary>
		/// Its caption marks it as the number of boxes already purchased. ShipBoxNum, StockTotalNum
		/// and ShipTotalNum follow the same pattern for boxes shipped, quantity purchased and
		/// quantity shipped.
		/// </summary>
		private decimal _StockBoxNum;


		public decimal StockBoxNum
		{
		   get{ return _StockBoxNum; }
		   set { _StockBoxNum = value; }
		}

		private decimal _ShipBoxNum;


		public decimal ShipBoxNum
		{
		   get{ return _ShipBoxNum; }
		   set { _ShipBoxNum = value; }
		}

		private decimal _StockTotalNum;


		public decimal StockTotalNum
		{
		   get{ return _StockTotalNum; }
		   set { _StockTotalNum = value; }
		}

		private decimal _ShipTotalNum;


		public decimal ShipTotalNum
		{
		   get{ return _ShipTotalNum; }
		   set { _ShipTotalNum = value; }
		}

		private decimal _GrossWeight;


		public decimal GrossWeight
		{
		   get{ return _GrossWeight; }
		   set { _GrossWeight = value; }
		}

		/// <summary>
		/// Like TotalNum, it is stored rather than computed from GrossWeight and a box count. The
		/// same is true of TotalNetWeight with respect to NetWeight.
		/// </summary>
		private decimal _TotalGrossWeight;


		public decimal TotalGrossWeight
		{
		   get{ return _TotalGrossWeight; }
		   set { _TotalGrossWeight = value; }
		}

		private decimal _NetWeight;


		public decimal NetWeight
		{
		   get{ return _NetWeight; }
		   set { _NetWeight = value; }
		}

		private decimal _TotalNetWeight;


		public decimal TotalNetWeight
		{
		   get{ return _TotalNetWeight; }
		   set { _TotalNetWeight = value; }
		}

		/// <summary>
		/// The captions for BoxLength, BoxWidth and BoxHeigh state a CM unit. The class does no
		/// unit conversion, so callers must supply values in that unit.
		/// </summary>
		private decimal _BoxLength;


		public decimal BoxLength
		{
		   get{ return _BoxLength; }
		   set { _BoxLength = value; }
		}

		private decimal _BoxWidth;


		public decimal BoxWidth
		{
		   get{ return _BoxWidth; }
		   set { _BoxWidth = value; }
		}

		/// <summary>
		/// The constructor's string keys use the same BoxHeigh spelling in the ParaProperty, in all
		/// three tables and in the CTableColumn name. If the property is renamed, keep those
		/// strings in step with it.
		/// </summary>
		private decimal _BoxHeigh;


		public decimal BoxHeigh
		{
		   get{ return _BoxHeigh; }
		   set { _BoxHeigh = value; }
		}

		/// <summary>
		/// Stored as given rather than computed from the three box dimensions. TotalBulk is not
		/// derived from BoxBulk in this class either.
		/// </summary>
		private decimal _BoxBulk;


		public decimal BoxBulk
		{
		   get{ return _BoxBulk; }
		   set { _BoxBulk = value; }
		}

		private decimal _TotalBulk;


		public decimal TotalBulk
		{
		   get{ return _TotalBulk; }
		   set { _TotalBulk = value; }
		}

		/// <summary>
		/// A Char-typed string registered at position 33. The setter has no length or content
		/// check, so any text is kept until the data reaches the database layer.
		/// </summary>
		private string _Status="";


		public string Status
		{
		   get{ return _Status; }
		   set { _Status = value; }
		}

		/// <summary>
		/// The last registration: an Int input at position 34, with a caption that names it as the
		/// sort number.
		/// </summary>
		private int _SortID;


		public int SortID
		{
		   get{ return _SortID; }
		   set { _SortID = value; }
		}



        /// <summary>
        /// Private, so Instance() is the only way to create an object. The constructor builds this
        /// object's lookup tables from scratch and then registers all 34 properties in declaration
        /// order.
        /// </summary>
        private CPara_270120()
		{
		   // Both collections come from static Instance() methods rather than from new objects
		   // here. Whether they are shared between CPara_270120 objects depends on those classes.
		   _propertycollection = EvlaRa.DataLib.ParaPropertyCollection.Instance();
		   _qurycollection = EvlaRa.DataLib.CQueryParaCollection.Instance();
		   // Three new tables for each object. _list maps a name to its CTableColumn and
		   // _column_list maps a name to its display caption. _arraylist holds the names in
		   // registration order; Hashtable does not keep insertion order, so _arraylist is the
		   // only one of the three that keeps it.
		   _list = new System.Collections.Hashtable();
           _column_list = new System.Collections.Hashtable();
		   _arraylist = new System.Collections.ArrayList();
		   // Each block repeats the same four steps for one property: register the parameter,
		   // append the name, record the caption, and record a CTableColumn. In that CTableColumn
		   // the type text matches the SqlDbType name and the last argument is the 1-based
		   // position.
		   _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("EditMode",System.Data.ParameterDirection.Input,System.Data.SqlDbType.Int));
		   // The tables are still empty at this point, so these checks matter only if a name were
		   // listed twice. They keep Hashtable.Add from throwing ArgumentException on a repeated
		   // key and keep _arraylist free of repeats. The ParaProperty add just before has no such
		   // check.
		   if(!_arraylist.Contains("EditMode"))
		   { _arraylist.Add("EditMode");}

		   if(!_column_list.ContainsKey("EditMode"))
		   { _column_list.Add("EditMode","EditMode");}

		   if(!_list.ContainsKey("EditMode"))
		   { _list.Add("EditMode", new EvlaRa.DataLib.CTableColumn("EditMode","","Int",1));}

		   // ID is the only entry given InputOutput; its column position is 2.
		   _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("ID",System.Data.ParameterDirection.InputOutput,System.Data.SqlDbType.Int));
		   if(!_arraylist.Contains("ID"))
		   { _arraylist.Add("ID");}

		   if(!_column_list.ContainsKey("ID"))
		   { _column_list.Add("ID","ID");}

		   if(!_list.ContainsKey("ID"))
		   { _list.Add("ID", new EvlaRa.DataLib.CTableColumn("ID","","Int",2));}

		   _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("RecGUID",System.Data.ParameterDirection.Input,System.Data.SqlDbType.Char));
		   if(!_arraylist.Contains("RecGUID"))
		   { _arraylist.Add("RecGUID");}

		   if(!_column_list.ContainsKey("RecGUID"))
		   { _column_list.Add("RecGUID","RecGUID");}

		   if(!_list.ContainsKey("RecGUID"))
		   { _list.Add("RecGUID", new EvlaRa.DataLib.CTableColumn("RecGUID","","Char",3));}

		   _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("PlanGUID",System.Data.ParameterDirection.Input,System.Data.SqlDbType.Char));
		   if(!_arraylist.Contains("PlanGUID"))
		   { _arraylist.Add("PlanGUID");}

		   if(!_column_list.ContainsKey("PlanGUID"))
		   { _column_list.Add("PlanGUID","PlanGUID");}

		   if(!_list.ContainsKey("PlanGUID"))
		   { _list.Add("PlanGUID", new EvlaRa.DataLib.CTableColumn("PlanGUID","","Char",4));}

		   _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("ContainerSysNO",System.Data.ParameterDirection.Input,System.Data.SqlDbType.VarChar));
		   if(!_arraylist.Contains("ContainerSysNO"))
		   { _arraylist.Add("ContainerSysNO");}

		   // From ContainerSysNO onward, the caption is Chinese display text rather than the
		   // property name. Only the caption differs: the parameter name, the list entry and the
		   // CTableColumn name remain the English property name.
		   if(!_column_list.ContainsKey("ContainerSysNO"))
		   { _column_list.Add("ContainerSysNO","货柜编号");}

		   if(!_list.ContainsKey("ContainerSysNO"))
		   { _list.Add("ContainerSysNO", new EvlaRa.DataLib.CTableColumn("ContainerSysNO","","VarChar",5));}

		   _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("SizeGroupGUID",System.Data.ParameterDirection.Input,System.Data.SqlDbType.Char));
		   if(!_arraylist.Contains("SizeGroupGUID"))
		   { _arraylist.Add("SizeGroupGUID");}

		   if(!_column_list.ContainsKey("SizeGroupGUID"))
		   { _column_list.Add("SizeGroupGUID","SizeGroupGUID");}

		   if(!_list.ContainsKey("SizeGroupGUID"))
		   { _list.Add("SizeGroupGUID", new EvlaRa.DataLib.CTableColumn("SizeGroupGUID","","Char",6));}

		   _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("ModuleID",System.Data.ParameterDirection.Input,System.Data.SqlDbType.Int));
		   if(!_arraylist.Contains("ModuleID"))
		   { _arraylist.Add("ModuleID");}

		   if(!_column_list.ContainsKey("ModuleID"))
		   { _column_list.Add("ModuleID","模块号");}

		   if(!_list.ContainsKey("ModuleID"))
		   { _list.Add("ModuleID", new EvlaRa.DataLib.CTableColumn("ModuleID","","Int",7));}

		   _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("BillID",System.Data.ParameterDirection.Input,System.Data.SqlDbType.Int));
		   if(!_arraylist.Contains("BillID"))
		   { _arraylist.Add("BillID");}

		   if(!_column_list.ContainsKey("BillID"))
		   { _column_list.Add("BillID","单据ID");}

		   if(!_list.ContainsKey("BillID"))
		   { _list.Add("BillID", new EvlaRa.DataLib.CTableColumn("BillID","","Int",8));}

		   _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("ProductRecGUID",System.Data.ParameterDirection.Input,System.Data.SqlDbType.Char));
		   if(!_arraylist.Contains("ProductRecGUID"))
		   { _arraylist.Add("ProductRecGUID");}

		   if(!_column_list.ContainsKey("ProductRecGUID"))
		   { _column_list.Add("ProductRecGUID","产品GUID");}

		   if(!_list.ContainsKey("ProductRecGUID"))
		   { _list.Add("ProductRecGUID", new EvlaRa.DataLib.CTableColumn("ProductRecGUID","","Char",9));}

		   _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("SchemeNo",System.Data.ParameterDirection.Input,System.Data.SqlDbType.VarChar));
		   if(!_arraylist.Contains("SchemeNo"))
		   { _arraylist.Add("SchemeNo");}

		   if(!_column_list.ContainsKey("SchemeNo"))
		   { _column_list.Add("SchemeNo","方案编号");}

		   if(!_list.ContainsKey("SchemeNo"))
		   { _list.Add("SchemeNo", new EvlaRa.DataLib.CTableColumn("SchemeNo","","VarChar",10));}

		   _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("SchemeName",System.Data.ParameterDirection.Input,System.Data.SqlDbType.VarChar));
		   if(!_arraylist.Contains("SchemeName"))
		   { _arraylist.Add("SchemeName");}

		   if(!_column_list.ContainsKey("SchemeName"))
		   { _column_list.Add("SchemeName","方案名称");}

		   if(!_list.ContainsKey("SchemeName"))
		   { _list.Add("SchemeName", new EvlaRa.DataLib.CTableColumn("SchemeName","","VarChar",11));}

		   _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("SchemeType",System.Data.ParameterDirection.Input,System.Data.SqlDbType.Int));
		   if(!_arraylist.Contains("SchemeType"))
		   { _arraylist.Add("SchemeType");}

		   if(!_column_list.ContainsKey("SchemeType"))
		   { _column_list.Add("SchemeType","方案类型");}

		   if(!_list.ContainsKey("SchemeType"))
		   { _list.Add("SchemeType", new EvlaRa.DataLib.CTableColumn("SchemeType","","Int",12));}

		   _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("SourceBillID",System.Data.ParameterDirection.Input,System.Data.SqlDbType.Int));
		   if(!_arraylist.Contains("SourceBillID"))
		   { _arraylist.Add("SourceBillID");}

		   if(!_column_list.ContainsKey("SourceBillID"))
		   { _column_list.Add("SourceBillID","来源主表ID");}

		   if(!_list.ContainsKey("SourceBillID"))
		   { _list.Add("SourceBillID", new EvlaRa.DataLib.CTableColumn("SourceBillID","","Int",13));}

		   _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("SourceModuleID",System.Data.ParameterDirection.Input,System.Data.SqlDbType.Int));
		   if(!_arraylist.Contains("SourceModuleID"))
		   { _arraylist.Add("SourceModuleID");}

		   if(!_column_list.ContainsKey("SourceModuleID"))
		   { _column_list.Add("SourceModuleID","来源模块");}

		   if(!_list.ContainsKey("SourceModuleID"))
		   { _list.Add("SourceModuleID", new EvlaRa.DataLib.CTableColumn("SourceModuleID","","Int",14));}

		   _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("SourceProductRecGUID",System.Data.ParameterDirection.Input,System.Data.SqlDbType.Char));
		   if(!_arraylist.Contains("SourceProductRecGUID"))
		   { _arraylist.Add("SourceProductRecGUID");}

		   if(!_column_list.ContainsKey("SourceProductRecGUID"))
		   { _column_list.Add("SourceProductRecGUID","来源产品GUID");}

		   if(!_list.ContainsKey("SourceProductRecGUID"))
		   { _list.Add("SourceProductRecGUID", new EvlaRa.DataLib.CTableColumn("SourceProductRecGUID","","Char",15));}

		   _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("SourceRecGUID",System.Data.ParameterDirection.Input,System.Data.SqlDbType.Char));
		   if(!_arraylist.Contains("SourceRecGUID"))
		   { _arraylist.Add("SourceRecGUID");}

		   if(!_column_list.ContainsKey("SourceRecGUID"))
		   { _column_list.Add("SourceRecGUID","来源配码方案GUID");}

		   if(!_list.ContainsKey("SourceRecGUID"))
		   { _list.Add("SourceRecGUID", new EvlaRa.DataLib.CTableColumn("SourceRecGUID","","Char",16));}

		   // Decimal parameters are registered with only SqlDbType.Decimal. No precision or scale
		   // is passed in this call.
		   _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("UnitNum",System.Data.ParameterDirection.Input,System.Data.SqlDbType.Decimal));
		   if(!_arraylist.Contains("UnitNum"))
		   { _arraylist.Add("UnitNum");}

		   if(!_column_list.ContainsKey("UnitNum"))
		   { _column_list.Add("UnitNum","每箱数量");}

		   if(!_list.ContainsKey("UnitNum"))
		   { _list.Add("UnitNum", new EvlaRa.DataLib.CTableColumn("UnitNum","","Decimal",17));}

		   _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("BoxNum",System.Data.ParameterDirection.Input,System.Data.SqlDbType.Decimal));
		   if(!_arraylist.Contains("BoxNum"))
		   { _arraylist.Add("BoxNum");}

		   if(!_column_list.ContainsKey("BoxNum"))
		   { _column_list.Add("BoxNum","箱数");}

		   if(!_list.ContainsKey("BoxNum"))
		   { _list.Add("BoxNum", new EvlaRa.DataLib.CTableColumn("BoxNum","","Decimal",18));}

		   _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("TotalNum",System.Data.ParameterDirection.Input,System.Data.SqlDbType.Decimal));
		   if(!_arraylist.Contains("TotalNum"))
		   { _arraylist.Add("TotalNum");}

		   if(!_column_list.ContainsKey("TotalNum"))
		   { _column_list.Add("TotalNum","总数");}

		   if(!_list.ContainsKey("TotalNum"))
		   { _list.Add("TotalNum", new EvlaRa.DataLib.CTableColumn("TotalNum","","Decimal",19));}

		   _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("StockBoxNum",System.Data.ParameterDirection.Input,System.Data.SqlDbType.Decimal));
		   if(!_arraylist.Contains("StockBoxNum"))
		   { _arraylist.Add("StockBoxNum");}

		   if(!_column_list.ContainsKey("StockBoxNum"))
		   { _column_list.Add("StockBoxNum","已采购箱数");}

		   if(!_list.ContainsKey("StockBoxNum"))
		   { _list.Add("StockBoxNum", new EvlaRa.DataLib.CTableColumn("StockBoxNum","","Decimal",20));}

		   _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("ShipBoxNum",System.Data.ParameterDirection.Input,System.Data.SqlDbType.Decimal));
		   if(!_arraylist.Contains("ShipBoxNum"))
		   { _arraylist.Add("ShipBoxNum");}

		   if(!_column_list.ContainsKey("ShipBoxNum"))
		   { _column_list.Add("ShipBoxNum","已出运箱数");}

		   if(!_list.ContainsKey("ShipBoxNum"))
		   { _list.Add("ShipBoxNum", new EvlaRa.DataLib.CTableColumn("ShipBoxNum","","Decimal",21));}

		   _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("StockTotalNum",System.Data.ParameterDirection.Input,System.Data.SqlDbType.Decimal));
		   if(!_arraylist.Contains("StockTotalNum"))
		   { _arraylist.Add("StockTotalNum");}

		   if(!_column_list.ContainsKey("StockTotalNum"))
		   { _column_list.Add("StockTotalNum","已采购数量");}

		   if(!_list.ContainsKey("StockTotalNum"))
		   { _list.Add("StockTotalNum", new EvlaRa.DataLib.CTableColumn("StockTotalNum","","Decimal",22));}

		   _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("ShipTotalNum",System.Data.ParameterDirection.Input,System.Data.SqlDbType.Decimal));
		   if(!_arraylist.Contains("ShipTotalNum"))
		   { _arraylist.Add("ShipTotalNum");}

		   if(!_column_list.ContainsKey("ShipTotalNum"))
		   { _column_list.Add("ShipTotalNum","已出运数量");}

		   if(!_list.ContainsKey("ShipTotalNum"))
		   { _list.Add("ShipTotalNum", new EvlaRa.DataLib.CTableColumn("ShipTotalNum","","Decimal",23));}

		   _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("GrossWeight",System.Data.ParameterDirection.Input,System.Data.SqlDbType.Decimal));
		   if(!_arraylist.Contains("GrossWeight"))
		   { _arraylist.Add("GrossWeight");}

		   if(!_column_list.ContainsKey("GrossWeight"))
		   { _column_list.Add("GrossWeight","毛重");}

		   if(!_list.ContainsKey("GrossWeight"))
		   { _list.Add("GrossWeight", new EvlaRa.DataLib.CTableColumn("GrossWeight","","Decimal",24));}

		   _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("TotalGrossWeight",System.Data.ParameterDirection.Input,System.Data.SqlDbType.Decimal));
		   if(!_arraylist.Contains("TotalGrossWeight"))
		   { _arraylist.Add("TotalGrossWeight");}

		   if(!_column_list.ContainsKey("TotalGrossWeight"))
		   { _column_list.Add("TotalGrossWeight","毛重小计");}

		   if(!_list.ContainsKey("TotalGrossWeight"))
		   { _list.Add("TotalGrossWeight", new EvlaRa.DataLib.CTableColumn("TotalGrossWeight","","Decimal",25));}

		   _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("NetWeight",System.Data.ParameterDirection.Input,System.Data.SqlDbType.Decimal));
		   if(!_arraylist.Contains("NetWeight"))
		   { _arraylist.Add("NetWeight");}

		   if(!_column_list.ContainsKey("NetWeight"))
		   { _column_list.Add("NetWeight","净重");}

		   if(!_list.ContainsKey("NetWeight"))
		   { _list.Add("NetWeight", new EvlaRa.DataLib.CTableColumn("NetWeight","","Decimal",26));}

		   _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("TotalNetWeight",System.Data.ParameterDirection.Input,System.Data.SqlDbType.Decimal));
		   if(!_arraylist.Contains("TotalNetWeight"))
		   { _arraylist.Add("TotalNetWeight");}

		   if(!_column_list.ContainsKey("TotalNetWeight"))
		   { _column_list.Add("TotalNetWeight","净重小计");}

		   if(!_list.ContainsKey("TotalNetWeight"))
		   { _list.Add("TotalNetWeight", new EvlaRa.DataLib.CTableColumn("TotalNetWeight","","Decimal",27));}

		   _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("BoxLength",System.Data.ParameterDirection.Input,System.Data.SqlDbType.Decimal));
		   if(!_arraylist.Contains("BoxLength"))
		   { _arraylist.Add("BoxLength");}

		   if(!_column_list.ContainsKey("BoxLength"))
		   { _column_list.Add("BoxLength","长（CM）");}

		   if(!_list.ContainsKey("BoxLength"))
		   { _list.Add("BoxLength", new EvlaRa.DataLib.CTableColumn("BoxLength","","Decimal",28));}

		   _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("BoxWidth",System.Data.ParameterDirection.Input,System.Data.SqlDbType.Decimal));
		   if(!_arraylist.Contains("BoxWidth"))
		   { _arraylist.Add("BoxWidth");}

		   if(!_column_list.ContainsKey("BoxWidth"))
		   { _column_list.Add("BoxWidth","宽（CM）");}

		   if(!_list.ContainsKey("BoxWidth"))
		   { _list.Add("BoxWidth", new EvlaRa.DataLib.CTableColumn("BoxWidth","","Decimal",29));}

		   _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("BoxHeigh",System.Data.ParameterDirection.Input,System.Data.SqlDbType.Decimal));
		   if(!_arraylist.Contains("BoxHeigh"))
		   { _arraylist.Add("BoxHeigh");}

		   if(!_column_list.ContainsKey("BoxHeigh"))
		   { _column_list.Add("BoxHeigh","高（CM）");}

		   if(!_list.ContainsKey("BoxHeigh"))
		   { _list.Add("BoxHeigh", new EvlaRa.DataLib.CTableColumn("BoxHeigh","","Decimal",30));}

		   _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("BoxBulk",System.Data.ParameterDirection.Input,System.Data.SqlDbType.Decimal));
		   if(!_arraylist.Contains("BoxBulk"))
		   { _arraylist.Add("BoxBulk");}

		   if(!_column_list.ContainsKey("BoxBulk"))
		   { _column_list.Add("BoxBulk","体积");}

		   if(!_list.ContainsKey("BoxBulk"))
		   { _list.Add("BoxBulk", new EvlaRa.DataLib.CTableColumn("BoxBulk","","Decimal",31));}

		   _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("TotalBulk",System.Data.ParameterDirection.Input,System.Data.SqlDbType.Decimal));
		   if(!_arraylist.Contains("TotalBulk"))
		   { _arraylist.Add("TotalBulk");}

		   if(!_column_list.ContainsKey("TotalBulk"))
		   { _column_list.Add("TotalBulk","体积小计");}

		   if(!_list.ContainsKey("TotalBulk"))
		   { _list.Add("TotalBulk", new EvlaRa.DataLib.CTableColumn("TotalBulk","","Decimal",32));}

		   _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("Status",System.Data.ParameterDirection.Input,System.Data.SqlDbType.Char));
		   if(!_arraylist.Contains("Status"))
		   { _arraylist.Add("Status");}

		   if(!_column_list.ContainsKey("Status"))
		   { _column_list.Add("Status","状态");}

		   if(!_list.ContainsKey("Status"))
		   { _list.Add("Status", new EvlaRa.DataLib.CTableColumn("Status","","Char",33));}

		   _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("SortID",System.Data.ParameterDirection.Input,System.Data.SqlDbType.Int));
		   if(!_arraylist.Contains("SortID"))
		   { _arraylist.Add("SortID");}

		   if(!_column_list.ContainsKey("SortID"))
		   { _column_list.Add("SortID","排序号");}

		   // Worked example: SortID is the 34th name appended, so it sits at _arraylist index 33
		   // and its CTableColumn position is 34.
		   if(!_list.ContainsKey("SortID"))
		   { _list.Add("SortID", new EvlaRa.DataLib.CTableColumn("SortID","","Int",34));}

		}

		/// <summary>
		/// Despite its name, it returns a new object on every call. Two calls give two objects with
		/// separate _list, _column_list and _arraylist tables. Each call also runs the 34
		/// _propertycollection.Add calls again against the collection returned by
		/// ParaPropertyCollection.Instance().
		/// </summary>
		public static CPara_270120 Instance()
		{
		 return new CPara_270120();
		}
    }
}
