/*
 * Holds one set of 37 named values for a claim detail record, and describes each value so it can
 * be passed on as a typed database parameter. The private constructor registers every value four
 * ways: as a ParaProperty with a direction and SqlDbType, as a name in an ordered list, as a
 * name-to-caption entry, and as a CTableColumn with an ordinal from 1 to 37. Five of the values
 * are also added as CQueryShowPara entries, each tied to a Dict lookup name. After construction,
 * callers read and write the values through plain properties, each backed by a private field, with
 * no checks or conversions.
 */
using System;
using EvlaRa.DataLib;
namespace PelteVio.Claim
    {
    /// <summary>
    /// Each instance carries its own registration collections plus the field values. Instances are
    /// obtained only through Instance(), because the constructor is private.
    /// </summary>
    public class CPara_440002: CParaBase
    {
        #region "VariableDeclaration"
        /// <summary>
        /// Every string field starts as "" rather than null, so a string value that is never
        /// assigned reads back empty. It becomes null only if a caller assigns null.
        /// </summary>
        private string _DetailNo="";
        private string _ContractNo="";
        private string _CustContractNo="";
        private string _GoodsCode="";
        private string _CustGoodsCode="";
        private string _GoodsCName="";
        private string _GoodsEname="";
        private string _SpecNo="";
        private string _GoodsSpec="";
        private string _GoodsUnit="";
        private string _Reason="";
        private string _Summary="";
        private string _Status="";
        private string _RecGuid="";
        private string _SpecGuid="";
        private string _invoiceNo="";
        private string _SourceGUID="";
        private string _ComplaintType="";
        /// <summary>
        /// This is the only field with a non-empty default. A date that is never set reads back as
        /// "1999-1-1", not as an empty string.
        /// </summary>
        private string _CarryGoodsDate="1999-1-1";
        private string _ProCustOpCode="";
        /// <summary>
        /// The int and decimal fields below have no initialiser, so they start at 0. Nothing here
        /// can tell an unset id or amount apart from a real zero.
        /// </summary>
        private int _EditMode;
        /// <summary>
        /// This backs the only value registered with ParameterDirection.InputOutput. Every other
        /// value is Input only.
        /// </summary>
        private int _ClaimDetailID;
        private int _ClaimID;
        private int _SchemeID;
        /// <summary>
        /// These five amounts are registered as SqlDbType.Decimal. No precision or scale is given
        /// here.
        /// </summary>
        private decimal _GoodsNum;
        private decimal _UnitPrice;
        private decimal _TotalPrice;
        private decimal _PayRate;
        private decimal _ShortRate;
        private int _LineColor;
        private int _ProductID;
        private int _SpecID;
        private int _SortID;
        private int _invoiceID;
        private int _ProOrganizeID;
        private int _InCompanyID;
        private int _OutCompanyID;
        #endregion

        /// <summary>
        /// Construction does all of the metadata work, so every instance gets the full set of 37
        /// registrations before any property is set.
        /// </summary>
        private CPara_440002()
        {
            // These two fields and the three below are assigned but not declared in this class, so
            // they come from CParaBase. Whether Instance() on these two collection types returns a
            // new or a shared object is not visible here.
            _propertycollection=ParaPropertyCollection.Instance();
            _qurycollection=CQueryParaCollection.Instance();
            // The two Hashtables and the ArrayList are created fresh for this object. Because an
            // ArrayList keeps insertion order, _arraylist lists the names in the same order as the
            // ordinals 1 to 37.
            _list=new System.Collections.Hashtable();
            _column_list=new System.Collections.Hashtable();
            _arraylist=new System.Collections.ArrayList();
            // Each value follows the same four steps: a ParaProperty, a name in _arraylist, a
            // caption in _column_list, and a CTableColumn in _list. The same name string appears
            // in every step and matches the C# property's name. Renaming one without the others
            // leaves the entries out of step.
            _propertycollection.Add(new ParaProperty("EditMode",System.Data.ParameterDirection.Input,System.Data.SqlDbType.Int));
            // Hashtable.Add throws ArgumentException on a duplicate key, and an ArrayList accepts
            // duplicates. The Contains checks skip a repeated name instead.
            // _propertycollection.Add has no such check, so a repeat would still reach it.
            if(!_arraylist.Contains("EditMode")) {_arraylist.Add("EditMode");}
            if(!_column_list.ContainsKey("EditMode")){_column_list.Add("EditMode","EditMode");}
            // The last CTableColumn argument is the position in registration order: EditMode is 1,
            // ClaimDetailID 2, and so on up to OutCompanyID at 37. A value inserted in the middle
            // means renumbering every later entry.
            if(!_list.ContainsKey("EditMode")){_list.Add("EditMode",new CTableColumn("EditMode","","Int",1));}
            // With InputOutput, the parameter carries the current ClaimDetailID in and can also
            // hold a value coming back. That is the only such direction in this constructor.
            _propertycollection.Add(new ParaProperty("ClaimDetailID",System.Data.ParameterDirection.InputOutput,System.Data.SqlDbType.Int));
            if(!_arraylist.Contains("ClaimDetailID")) {_arraylist.Add("ClaimDetailID");}
            if(!_column_list.ContainsKey("ClaimDetailID")){_column_list.Add("ClaimDetailID","明细ID");}
            if(!_list.ContainsKey("ClaimDetailID")){_list.Add("ClaimDetailID",new CTableColumn("ClaimDetailID","","Int",2));}
            _propertycollection.Add(new ParaProperty("ClaimID",System.Data.ParameterDirection.Input,System.Data.SqlDbType.Int));
            if(!_arraylist.Contains("ClaimID")) {_arraylist.Add("ClaimID");}
            if(!_column_list.ContainsKey("ClaimID")){_column_list.Add("ClaimID","主表ID");}
            if(!_list.ContainsKey("ClaimID")){_list.Add("ClaimID",new CTableColumn("ClaimID","","Int",3));}
            _propertycollection.Add(new ParaProperty("SchemeID",System.Data.ParameterDirection.Input,System.Data.SqlDbType.Int));
            if(!_arraylist.Contains("SchemeID")) {_arraylist.Add("SchemeID");}
            if(!_column_list.ContainsKey("SchemeID")){_column_list.Add("SchemeID","属性方案ID");}
            if(!_list.ContainsKey("SchemeID")){_list.Add("SchemeID",new CTableColumn("SchemeID","","Int",4));}
            // String values use VarChar or Char. Status, RecGuid, SpecGuid and SourceGUID are
            // Char; the other strings are VarChar. No length is given in any of these
            // registrations.
            _propertycollection.Add(new ParaProperty("DetailNo",System.Data.ParameterDirection.Input,System.Data.SqlDbType.VarChar));
            if(!_arraylist.Contains("DetailNo")) {_arraylist.Add("DetailNo");}
            if(!_column_list.ContainsKey("DetailNo")){_column_list.Add("DetailNo","明细编号");}
            if(!_list.ContainsKey("DetailNo")){_list.Add("DetailNo",new CTableColumn("DetailNo","","VarChar",5));}
            _propertycollection.Add(new ParaProperty("ContractNo",System.Data.ParameterDirection.Input,System.Data.SqlDbType.VarChar));
            if(!_arraylist.Contains("ContractNo")) {_arraylist.Add("ContractNo");}
            if(!_column_list.ContainsKey("ContractNo")){_column_list.Add("ContractNo","销售合同号");}
            if(!_list.ContainsKey("ContractNo")){_list.Add("ContractNo",new CTableColumn("ContractNo","","VarChar",6));}
            _propertycollection.Add(new ParaProperty("CustContractNo",System.Data.ParameterDirection.Input,System.Data.SqlDbType.VarChar));
            if(!_arraylist.Contains("CustContractNo")) {_arraylist.Add("CustContractNo");}
            if(!_column_list.ContainsKey("CustContractNo")){_column_list.Add("CustContractNo","客户合同号");}
            if(!_list.ContainsKey("CustContractNo")){_list.Add("CustContractNo",new CTableColumn("CustContractNo","","VarChar",7));}
            _propertycollection.Add(new ParaProperty("GoodsCode",System.Data.ParameterDirection.Input,System.Data.SqlDbType.VarChar));
            if(!_arraylist.Contains("GoodsCode")) {_arraylist.Add("GoodsCode");}
            if(!_column_list.ContainsKey("GoodsCode")){_column_list.Add("GoodsCode","产品编码");}
            if(!_list.ContainsKey("GoodsCode")){_list.Add("GoodsCode",new CTableColumn("GoodsCode","","VarChar",8));}
            _propertycollection.Add(new ParaProperty("CustGoodsCode",System.Data.ParameterDirection.Input,System.Data.SqlDbType.VarChar));
            if(!_arraylist.Contains("CustGoodsCode")) {_arraylist.Add("CustGoodsCode");}
            if(!_column_list.ContainsKey("CustGoodsCode")){_column_list.Add("CustGoodsCode","客户货号");}
            if(!_list.ContainsKey("CustGoodsCode")){_list.Add("CustGoodsCode",new CTableColumn("CustGoodsCode","","VarChar",9));}
            _propertycollection.Add(new ParaProperty("GoodsCName",System.Data.ParameterDirection.Input,System.Data.SqlDbType.VarChar));
            if(!_arraylist.Contains("GoodsCName")) {_arraylist.Add("GoodsCName");}
            if(!_column_list.ContainsKey("GoodsCName")){_column_list.Add("GoodsCName","中文名称");}
            if(!_list.ContainsKey("GoodsCName")){_list.Add("GoodsCName",new CTableColumn("GoodsCName","","VarChar",10));}
            _propertycollection.Add(new ParaProperty("GoodsEname",System.Data.ParameterDirection.Input,System.Data.SqlDbType.VarChar));
            if(!_arraylist.Contains("GoodsEname")) {_arraylist.Add("GoodsEname");}
            if(!_column_list.ContainsKey("GoodsEname")){_column_list.Add("GoodsEname","英文名称");}
            if(!_list.ContainsKey("GoodsEname")){_list.Add("GoodsEname",new CTableColumn("GoodsEname","","VarChar",11));}
            _propertycollection.Add(new ParaProperty("SpecNo",System.Data.ParameterDirection.Input,System.Data.SqlDbType.VarChar));
            if(!_arraylist.Contains("SpecNo")) {_arraylist.Add("SpecNo");}
            if(!_column_list.ContainsKey("SpecNo")){_column_list.Add("SpecNo","规格编号");}
            if(!_list.ContainsKey("SpecNo")){_list.Add("SpecNo",new CTableColumn("SpecNo","","VarChar",12));}
            _propertycollection.Add(new ParaProperty("GoodsSpec",System.Data.ParameterDirection.Input,System.Data.SqlDbType.VarChar));
            if(!_arraylist.Contains("GoodsSpec")) {_arraylist.Add("GoodsSpec");}
            if(!_column_list.ContainsKey("GoodsSpec")){_column_list.Add("GoodsSpec","规格说明");}
            if(!_list.ContainsKey("GoodsSpec")){_list.Add("GoodsSpec",new CTableColumn("GoodsSpec","","VarChar",13));}
            _propertycollection.Add(new ParaProperty("GoodsUnit",System.Data.ParameterDirection.Input,System.Data.SqlDbType.VarChar));
            if(!_arraylist.Contains("GoodsUnit")) {_arraylist.Add("GoodsUnit");}
            if(!_column_list.ContainsKey("GoodsUnit")){_column_list.Add("GoodsUnit","单位");}
            if(!_list.ContainsKey("GoodsUnit")){_list.Add("GoodsUnit",new CTableColumn("GoodsUnit","","VarChar",14));}
            // GoodsNum, UnitPrice, TotalPrice, PayRate and ShortRate are registered as Decimal,
            // ordinals 15 to 19, and stored in decimal fields.
            _propertycollection.Add(new ParaProperty("GoodsNum",System.Data.ParameterDirection.Input,System.Data.SqlDbType.Decimal));
            if(!_arraylist.Contains("GoodsNum")) {_arraylist.Add("GoodsNum");}
            if(!_column_list.ContainsKey("GoodsNum")){_column_list.Add("GoodsNum","数量");}
            if(!_list.ContainsKey("GoodsNum")){_list.Add("GoodsNum",new CTableColumn("GoodsNum","","Decimal",15));}
            _propertycollection.Add(new ParaProperty("UnitPrice",System.Data.ParameterDirection.Input,System.Data.SqlDbType.Decimal));
            if(!_arraylist.Contains("UnitPrice")) {_arraylist.Add("UnitPrice");}
            if(!_column_list.ContainsKey("UnitPrice")){_column_list.Add("UnitPrice","单价");}
            if(!_list.ContainsKey("UnitPrice")){_list.Add("UnitPrice",new CTableColumn("UnitPrice","","Decimal",16));}
            _propertycollection.Add(new ParaProperty("TotalPrice",System.Data.ParameterDirection.Input,System.Data.SqlDbType.Decimal));
            if(!_arraylist.Contains("TotalPrice")) {_arraylist.Add("TotalPrice");}
            if(!_column_list.ContainsKey("TotalPrice")){_column_list.Add("TotalPrice","总金额");}
            if(!_list.ContainsKey("TotalPrice")){_list.Add("TotalPrice",new CTableColumn("TotalPrice","","Decimal",17));}
            _propertycollection.Add(new ParaProperty("PayRate",System.Data.ParameterDirection.Input,System.Data.SqlDbType.Decimal));
            if(!_arraylist.Contains("PayRate")) {_arraylist.Add("PayRate");}
            if(!_column_list.ContainsKey("PayRate")){_column_list.Add("PayRate","索赔率");}
            if(!_list.ContainsKey("PayRate")){_list.Add("PayRate",new CTableColumn("PayRate","","Decimal",18));}
            _propertycollection.Add(new ParaProperty("ShortRate",System.Data.ParameterDirection.Input,System.Data.SqlDbType.Decimal));
            if(!_arraylist.Contains("ShortRate")) {_arraylist.Add("ShortRate");}
            if(!_column_list.ContainsKey("ShortRate")){_column_list.Add("ShortRate","免赔率");}
            if(!_list.ContainsKey("ShortRate")){_list.Add("ShortRate",new CTableColumn("ShortRate","","Decimal",19));}
            _propertycollection.Add(new ParaProperty("Reason",System.Data.ParameterDirection.Input,System.Data.SqlDbType.VarChar));
            if(!_arraylist.Contains("Reason")) {_arraylist.Add("Reason");}
            if(!_column_list.ContainsKey("Reason")){_column_list.Add("Reason","索赔原因");}
            if(!_list.ContainsKey("Reason")){_list.Add("Reason",new CTableColumn("Reason","","VarChar",20));}
            _propertycollection.Add(new ParaProperty("Summary",System.Data.ParameterDirection.Input,System.Data.SqlDbType.VarChar));
            if(!_arraylist.Contains("Summary")) {_arraylist.Add("Summary");}
            if(!_column_list.ContainsKey("Summary")){_column_list.Add("Summary","索赔总结");}
            if(!_list.ContainsKey("Summary")){_list.Add("Summary",new CTableColumn("Summary","","VarChar",21));}
            // Status is registered as Char, which in SQL Server is fixed length. The stored string
            // itself is not padded or trimmed here.
            _propertycollection.Add(new ParaProperty("Status",System.Data.ParameterDirection.Input,System.Data.SqlDbType.Char));
            if(!_arraylist.Contains("Status")) {_arraylist.Add("Status");}
            if(!_column_list.ContainsKey("Status")){_column_list.Add("Status","状态");}
            if(!_list.ContainsKey("Status")){_list.Add("Status",new CTableColumn("Status","","Char",22));}
            _propertycollection.Add(new ParaProperty("LineColor",System.Data.ParameterDirection.Input,System.Data.SqlDbType.Int));
            if(!_arraylist.Contains("LineColor")) {_arraylist.Add("LineColor");}
            if(!_column_list.ContainsKey("LineColor")){_column_list.Add("LineColor","记录颜色");}
            if(!_list.ContainsKey("LineColor")){_list.Add("LineColor",new CTableColumn("LineColor","","Int",23));}
            _propertycollection.Add(new ParaProperty("RecGuid",System.Data.ParameterDirection.Input,System.Data.SqlDbType.Char));
            if(!_arraylist.Contains("RecGuid")) {_arraylist.Add("RecGuid");}
            // RecGuid's caption is the plain string "Guid", and EditMode's caption is its own
            // name. All other captions are Chinese text.
            if(!_column_list.ContainsKey("RecGuid")){_column_list.Add("RecGuid","Guid");}
            if(!_list.ContainsKey("RecGuid")){_list.Add("RecGuid",new CTableColumn("RecGuid","","Char",24));}
            _propertycollection.Add(new ParaProperty("ProductID",System.Data.ParameterDirection.Input,System.Data.SqlDbType.Int));
            if(!_arraylist.Contains("ProductID")) {_arraylist.Add("ProductID");}
            if(!_column_list.ContainsKey("ProductID")){_column_list.Add("ProductID","产品ID");}
            if(!_list.ContainsKey("ProductID")){_list.Add("ProductID",new CTableColumn("ProductID","","Int",25));}
            _propertycollection.Add(new ParaProperty("SpecID",System.Data.ParameterDirection.Input,System.Data.SqlDbType.Int));
            if(!_arraylist.Contains("SpecID")) {_arraylist.Add("SpecID");}
            if(!_column_list.ContainsKey("SpecID")){_column_list.Add("SpecID","规格ID");}
            if(!_list.ContainsKey("SpecID")){_list.Add("SpecID",new CTableColumn("SpecID","","Int",26));}
            _propertycollection.Add(new ParaProperty("SpecGuid",System.Data.ParameterDirection.Input,System.Data.SqlDbType.Char));
            if(!_arraylist.Contains("SpecGuid")) {_arraylist.Add("SpecGuid");}
            if(!_column_list.ContainsKey("SpecGuid")){_column_list.Add("SpecGuid","规格Guid");}
            if(!_list.ContainsKey("SpecGuid")){_list.Add("SpecGuid",new CTableColumn("SpecGuid","","Char",27));}
            _propertycollection.Add(new ParaProperty("SortID",System.Data.ParameterDirection.Input,System.Data.SqlDbType.Int));
            if(!_arraylist.Contains("SortID")) {_arraylist.Add("SortID");}
            if(!_column_list.ContainsKey("SortID")){_column_list.Add("SortID","排序");}
            if(!_list.ContainsKey("SortID")){_list.Add("SortID",new CTableColumn("SortID","","Int",28));}
            _propertycollection.Add(new ParaProperty("invoiceID",System.Data.ParameterDirection.Input,System.Data.SqlDbType.Int));
            if(!_arraylist.Contains("invoiceID")) {_arraylist.Add("invoiceID");}
            if(!_column_list.ContainsKey("invoiceID")){_column_list.Add("invoiceID","发票ID");}
            if(!_list.ContainsKey("invoiceID")){_list.Add("invoiceID",new CTableColumn("invoiceID","","Int",29));}
            _propertycollection.Add(new ParaProperty("invoiceNo",System.Data.ParameterDirection.Input,System.Data.SqlDbType.VarChar));
            if(!_arraylist.Contains("invoiceNo")) {_arraylist.Add("invoiceNo");}
            if(!_column_list.ContainsKey("invoiceNo")){_column_list.Add("invoiceNo","发票号");}
            if(!_list.ContainsKey("invoiceNo")){_list.Add("invoiceNo",new CTableColumn("invoiceNo","","VarChar",30));}
            _propertycollection.Add(new ParaProperty("SourceGUID",System.Data.ParameterDirection.Input,System.Data.SqlDbType.Char));
            if(!_arraylist.Contains("SourceGUID")) {_arraylist.Add("SourceGUID");}
            if(!_column_list.ContainsKey("SourceGUID")){_column_list.Add("SourceGUID","来源GUID");}
            if(!_list.ContainsKey("SourceGUID")){_list.Add("SourceGUID",new CTableColumn("SourceGUID","","Char",31));}
            _propertycollection.Add(new ParaProperty("ComplaintType",System.Data.ParameterDirection.Input,System.Data.SqlDbType.VarChar));
            // From here on, five values also get a CQueryShowPara entry: ComplaintType,
            // ProCustOpCode, ProOrganizeID, InCompanyID and OutCompanyID. Each one's CTableColumn
            // carries a non-empty second argument naming a Dict table, and the same arguments are
            // repeated in the _list entry. Both places must be changed together.
            _qurycollection.Add(CQueryShowPara.Instance(new CTableColumn("ComplaintType","DictComplaintType","VarChar",32)));
            if(!_arraylist.Contains("ComplaintType")) {_arraylist.Add("ComplaintType");}
            if(!_column_list.ContainsKey("ComplaintType")){_column_list.Add("ComplaintType","投诉类型");}
            if(!_list.ContainsKey("ComplaintType")){_list.Add("ComplaintType",new CTableColumn("ComplaintType","DictComplaintType","VarChar",32));}
            // CarryGoodsDate is registered as SqlDbType.DateTime, but the property holds a string
            // such as the default "1999-1-1". Any conversion to a date happens outside this class.
            _propertycollection.Add(new ParaProperty("CarryGoodsDate",System.Data.ParameterDirection.Input,System.Data.SqlDbType.DateTime));
            if(!_arraylist.Contains("CarryGoodsDate")) {_arraylist.Add("CarryGoodsDate");}
            if(!_column_list.ContainsKey("CarryGoodsDate")){_column_list.Add("CarryGoodsDate","出货时间");}
            if(!_list.ContainsKey("CarryGoodsDate")){_list.Add("CarryGoodsDate",new CTableColumn("CarryGoodsDate","","DateTime",33));}
            _propertycollection.Add(new ParaProperty("ProCustOpCode",System.Data.ParameterDirection.Input,System.Data.SqlDbType.VarChar));
            // ProCustOpCode is a VarChar value tied to "DictUser" at ordinal 34. ProOrganizeID and
            // the two company ids below are Int values tied to their own Dict names.
            _qurycollection.Add(CQueryShowPara.Instance(new CTableColumn("ProCustOpCode","DictUser","VarChar",34)));
            if(!_arraylist.Contains("ProCustOpCode")) {_arraylist.Add("ProCustOpCode");}
            if(!_column_list.ContainsKey("ProCustOpCode")){_column_list.Add("ProCustOpCode","业务员");}
            if(!_list.ContainsKey("ProCustOpCode")){_list.Add("ProCustOpCode",new CTableColumn("ProCustOpCode","DictUser","VarChar",34));}
            _propertycollection.Add(new ParaProperty("ProOrganizeID",System.Data.ParameterDirection.Input,System.Data.SqlDbType.Int));
            _qurycollection.Add(CQueryShowPara.Instance(new CTableColumn("ProOrganizeID","DictOrganization","Int",35)));
            if(!_arraylist.Contains("ProOrganizeID")) {_arraylist.Add("ProOrganizeID");}
            if(!_column_list.ContainsKey("ProOrganizeID")){_column_list.Add("ProOrganizeID","部门");}
            if(!_list.ContainsKey("ProOrganizeID")){_list.Add("ProOrganizeID",new CTableColumn("ProOrganizeID","DictOrganization","Int",35));}
            _propertycollection.Add(new ParaProperty("InCompanyID",System.Data.ParameterDirection.Input,System.Data.SqlDbType.Int));
            // InCompanyID and OutCompanyID both use "DictCompany" but have separate ordinals, 36
            // and 37, and separate captions.
            _qurycollection.Add(CQueryShowPara.Instance(new CTableColumn("InCompanyID","DictCompany","Int",36)));
            if(!_arraylist.Contains("InCompanyID")) {_arraylist.Add("InCompanyID");}
            if(!_column_list.ContainsKey("InCompanyID")){_column_list.Add("InCompanyID","内账抬头");}
            if(!_list.ContainsKey("InCompanyID")){_list.Add("InCompanyID",new CTableColumn("InCompanyID","DictCompany","Int",36));}
            _propertycollection.Add(new ParaProperty("OutCompanyID",System.Data.ParameterDirection.Input,System.Data.SqlDbType.Int));
            _qurycollection.Add(CQueryShowPara.Instance(new CTableColumn("OutCompanyID","DictCompany","Int",37)));
            if(!_arraylist.Contains("OutCompanyID")) {_arraylist.Add("OutCompanyID");}
            if(!_column_list.ContainsKey("OutCompanyID")){_column_list.Add("OutCompanyID","外账抬头");}
            if(!_list.ContainsKey("OutCompanyID")){_list.Add("OutCompanyID",new CTableColumn("OutCompanyID","DictCompany","Int",37));}
        }
        /// <summary>
        /// Each call builds a new object and repeats all 37 registrations. Values set on one
        /// instance never appear on another through the fields declared here.
        /// </summary>
        public static CPara_440002 Instance()
        {
            return new CPara_440002();
        }
        /// <summary>
        /// EditMode is the first registered value, an Int Input parameter at ordinal 1. The setter
        /// stores any int; no range is enforced here.
        /// </summary>
        public int EditMode
        {
            get
            {
                return _EditMode;
            }
            set
            {
                _EditMode=value;
            }
        }
        /// <summary>
        /// Setting ClaimDetailID changes only the field. Reading it after a database call returns
        /// only what was last assigned through this setter; nothing in this class copies a value
        /// back into it.
        /// </summary>
        public int ClaimDetailID
        {
            get
            {
                return _ClaimDetailID;
            }
            set
            {
                _ClaimDetailID=value;
            }
        }
        /// <summary>
        /// ClaimID is a plain Int Input value at ordinal 3, defaulting to 0.
        /// </summary>
        public int ClaimID
        {
            get
            {
                return _ClaimID;
            }
            set
            {
                _ClaimID=value;
            }
        }
        public int SchemeID
        {
            get
            {
                return _SchemeID;
            }
            set
            {
                _SchemeID=value;
            }
        }
        /// <summary>
        /// DetailNo and the string properties that follow return exactly what was stored: "" by
        /// default, or whatever the caller assigned, including null.
        /// </summary>
        public string DetailNo
        {
            get
            {
                return _DetailNo;
            }
            set
            {
                _DetailNo=value;
            }
        }
        public string ContractNo
        {
            get
            {
                return _ContractNo;
            }
            set
            {
                _ContractNo=value;
            }
        }
        public string CustContractNo
        {
            get
            {
                return _CustContractNo;
            }
            set
            {
                _CustContractNo=value;
            }
        }
        public string GoodsCode
        {
            get
            {
                return _GoodsCode;
            }
            set
            {
                _GoodsCode=value;
            }
        }
        public string CustGoodsCode
        {
            get
            {
                return _CustGoodsCode;
            }
            set
            {
                _CustGoodsCode=value;
            }
        }
        public string GoodsCName
        {
            get
            {
                return _GoodsCName;
            }
            set
            {
                _GoodsCName=value;
            }
        }
        public string GoodsEname
        {
            get
            {
                return _GoodsEname;
            }
            set
            {
                _GoodsEname=value;
            }
        }
        public string SpecNo
        {
            get
            {
                return _SpecNo;
            }
            set
            {
                _SpecNo=value;
            }
        }
        public string GoodsSpec
        {
            get
            {
                return _GoodsSpec;
            }
            set
            {
                _GoodsSpec=value;
            }
        }
        public string GoodsUnit
        {
            get
            {
                return _GoodsUnit;
            }
            set
            {
                _GoodsUnit=value;
            }
        }
        /// <summary>
        /// GoodsNum has no sign or range check. A negative quantity is stored as given.
        /// </summary>
        public decimal GoodsNum
        {
            get
            {
                return _GoodsNum;
            }
            set
            {
                _GoodsNum=value;
            }
        }
        public decimal UnitPrice
        {
            get
            {
                return _UnitPrice;
            }
            set
            {
                _UnitPrice=value;
            }
        }
        /// <summary>
        /// TotalPrice is stored as set and is never derived from GoodsNum and UnitPrice. Setting
        /// GoodsNum to 3 and UnitPrice to 2.50 leaves TotalPrice at 0 until 7.50 is assigned.
        /// </summary>
        public decimal TotalPrice
        {
            get
            {
                return _TotalPrice;
            }
            set
            {
                _TotalPrice=value;
            }
        }
        /// <summary>
        /// PayRate takes any decimal. Nothing here fixes whether 0.2 or 20 means twenty percent, or
        /// relates it to ShortRate.
        /// </summary>
        public decimal PayRate
        {
            get
            {
                return _PayRate;
            }
            set
            {
                _PayRate=value;
            }
        }
        /// <summary>
        /// ShortRate, like PayRate, is registered as Decimal at its own ordinal, 19, and defaults
        /// to 0.
        /// </summary>
        public decimal ShortRate
        {
            get
            {
                return _ShortRate;
            }
            set
            {
                _ShortRate=value;
            }
        }
        public string Reason
        {
            get
            {
                return _Reason;
            }
            set
            {
                _Reason=value;
            }
        }
        public string Summary
        {
            get
            {
                return _Summary;
            }
            set
            {
                _Summary=value;
            }
        }
        /// <summary>
        /// Status is stored as any string, even though its parameter is registered as Char at
        /// ordinal 22.
        /// </summary>
        public string Status
        {
            get
            {
                return _Status;
            }
            set
            {
                _Status=value;
            }
        }
        /// <summary>
        /// LineColor is an Int at ordinal 23. Any int is accepted, and the default is 0.
        /// </summary>
        public int LineColor
        {
            get
            {
                return _LineColor;
            }
            set
            {
                _LineColor=value;
            }
        }
        /// <summary>
        /// RecGuid is held as a string, not a System.Guid. Its format is not checked, and an unset
        /// value is "".
        /// </summary>
        public string RecGuid
        {
            get
            {
                return _RecGuid;
            }
            set
            {
                _RecGuid=value;
            }
        }
        public int ProductID
        {
            get
            {
                return _ProductID;
            }
            set
            {
                _ProductID=value;
            }
        }
        public int SpecID
        {
            get
            {
                return _SpecID;
            }
            set
            {
                _SpecID=value;
            }
        }
        public string SpecGuid
        {
            get
            {
                return _SpecGuid;
            }
            set
            {
                _SpecGuid=value;
            }
        }
        public int SortID
        {
            get
            {
                return _SortID;
            }
            set
            {
                _SortID=value;
            }
        }
        /// <summary>
        /// The names invoiceID and invoiceNo start with a lowercase letter, and the registration
        /// strings match that case exactly. Changing the case in one place only leaves the names
        /// out of step.
        /// </summary>
        public int invoiceID
        {
            get
            {
                return _invoiceID;
            }
            set
            {
                _invoiceID=value;
            }
        }
        public string invoiceNo
        {
            get
            {
                return _invoiceNo;
            }
            set
            {
                _invoiceNo=value;
            }
        }
        /// <summary>
        /// SourceGUID, like RecGuid and SpecGuid, is a Char parameter held as a string with no
        /// format check.
        /// </summary>
        public string SourceGUID
        {
            get
            {
                return _SourceGUID;
            }
            set
            {
                _SourceGUID=value;
            }
        }
        /// <summary>
        /// ComplaintType is one of the five values also registered as a query entry, with
        /// "DictComplaintType" at ordinal 32. The setter accepts any string, whether or not it
        /// exists there.
        /// </summary>
        public string ComplaintType
        {
            get
            {
                return _ComplaintType;
            }
            set
            {
                _ComplaintType=value;
            }
        }
        /// <summary>
        /// CarryGoodsDate returns the raw string. No parsing or culture handling happens here, so
        /// "1999-1-1" and other formats pass through unchanged.
        /// </summary>
        public string CarryGoodsDate
        {
            get
            {
                return _CarryGoodsDate;
            }
            set
            {
                _CarryGoodsDate=value;
            }
        }
        public string ProCustOpCode
        {
            get
            {
                return _ProCustOpCode;
            }
            set
            {
                _ProCustOpCode=value;
            }
        }
        /// <summary>
        /// ProOrganizeID is an Int tied to "DictOrganization" at ordinal 35. An unset value is 0.
        /// </summary>
        public int ProOrganizeID
        {
            get
            {
                return _ProOrganizeID;
            }
            set
            {
                _ProOrganizeID=value;
            }
        }
        /// <summary>
        /// InCompanyID defaults to 0 like the other int values. It shares the "DictCompany" name
        /// with OutCompanyID but is a separate field.
        /// </summary>
        public int InCompanyID
        {
            get
            {
                return _InCompanyID;
            }
            set
            {
                _InCompanyID=value;
            }
        }
        /// <summary>
        /// OutCompanyID is the last registered value, at ordinal 37. Adding a value after it means
        /// a new field, a new property, and four registration steps using ordinal 38.
        /// </summary>
        public int OutCompanyID
        {
            get
            {
                return _OutCompanyID;
            }
            set
            {
                _OutCompanyID=value;
            }
        }
    }
}
