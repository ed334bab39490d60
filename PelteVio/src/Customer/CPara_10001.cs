/*
 * Holds the parameter values for one customer record and describes, for each parameter, how it
 * maps to SQL and to the display. Each public property stores one value. The private constructor
 * registers 37 parameter names in four collections inherited from CParaBase: a typed SQL parameter
 * with its direction, an ordered name list, a display label, and a table-column descriptor with
 * its position. The ten columns bound to a lookup dictionary also get a query display entry.
 * Callers get objects only through Instance(), which reruns the whole registration on every call;
 * values are then assigned through the properties before the data layer uses the object.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using EvlaRa.DataLib;
namespace PelteVio.Customer
{

    /// <summary>
    /// Pairs a value store with its own metadata. Each property name matches a name string
    /// registered in the constructor, and that string match is the only link between them. Renaming
    /// a property without changing its string, or the reverse, separates the value from its SQL
    /// parameter and column description.
    /// </summary>
    public class CPara_10001:CParaBase
    {
        /// <summary>
        /// Registered as an Input Int parameter with an empty display label, so it is sent to SQL
        /// but has no caption among the visible columns.
        /// </summary>
        public int EditMode
        {
            get{return _EditMode;}
            set{_EditMode=value;}
        }

        /// <summary>
        /// Registered as InputOutput, so in ADO.NET terms the value is sent in and can also receive
        /// a value back from the command.
        /// </summary>
        public int ID
        {
            get{return _ID;}
            set{_ID=value;}
        }

        public int ParentID
        {
            get{return _ParentID;}
            set{_ParentID=value;}
        }

        /// <summary>
        /// Plain Int input; the constructor gives it table position 4, right after ParentID.
        /// </summary>
        public int CopyID
        {
            get{return _CopyID;}
            set{_CopyID=value;}
        }

        public string Shortname
        {
            get{return _Shortname;}
            set{_Shortname=value;}
        }

        /// <summary>
        /// One of the dictionary-bound columns. Its descriptor names DictUser as the lookup source,
        /// so the stored string is a key rather than free text.
        /// </summary>
        public string OpCode
        {
            get{return _OpCode;}
            set{_OpCode=value;}
        }

        public string CustNo
        {
            get{return _CustNo;}
            set{_CustNo=value;}
        }

        /// <summary>
        /// Int key into DictCustType. Both its query entry and its table-column entry use position
        /// 8.
        /// </summary>
        public int GroupType
        {
            get{return _GroupType;}
            set{_GroupType=value;}
        }

        public string CustName
        {
            get{return _CustName;}
            set{_CustName=value;}
        }

        public string Address
        {
            get{return _Address;}
            set{_Address=value;}
        }

        public string Country
        {
            get{return _Country;}
            set{_Country=value;}
        }

        public string Province
        {
            get{return _Province;}
            set{_Province=value;}
        }

        public string City
        {
            get{return _City;}
            set{_City=value;}
        }

        public string ZipCode
        {
            get{return _ZipCode;}
            set{_ZipCode=value;}
        }

        public string TelNo
        {
            get{return _TelNo;}
            set{_TelNo=value;}
        }

        public string FaxNO
        {
            get{return _FaxNO;}
            set{_FaxNO=value;}
        }

        public string OpenBank
        {
            get{return _OpenBank;}
            set{_OpenBank=value;}
        }

        public string AccountNo
        {
            get{return _AccountNo;}
            set{_AccountNo=value;}
        }

        public string CustGrade
        {
            get{return _CustGrade;}
            set{_CustGrade=value;}
        }

        public string MainProduct
        {
            get{return _MainProduct;}
            set{_MainProduct=value;}
        }

        public string CustFromSrc
        {
            get{return _CustFromSrc;}
            set{_CustFromSrc=value;}
        }

        public string BussType
        {
            get{return _BussType;}
            set{_BussType=value;}
        }

        public int PhotoNum
        {
            get{return _PhotoNum;}
            set{_PhotoNum=value;}
        }

        public int FileNum
        {
            get{return _FileNum;}
            set{_FileNum=value;}
        }

        /// <summary>
        /// Holds a single character that is sent as SqlDbType.Char. It defaults to '0' through its
        /// field initialiser rather than to the char default '\0'.
        /// </summary>
        public char IsAutoNo
        {
            get{return _IsAutoNo;}
            set{_IsAutoNo=value;}
        }

        public int CustColor
        {
            get{return _CustColor;}
            set{_CustColor=value;}
        }

        public string Summary
        {
            get{return _Summary;}
            set{_Summary=value;}
        }

        public string Continent
        {
            get{return _Continent;}
            set{_Continent=value;}
        }

        /// <summary>
        /// A string on the C# side but registered as SqlDbType.Char, so the database sees a
        /// fixed-length character parameter.
        /// </summary>
        public string OperPurview
        {
            get{return _OperPurview;}
            set{_OperPurview=value;}
        }

        public string ShopLoginName
        {
            get{return _ShopLoginName;}
            set{_ShopLoginName=value;}
        }

        public string ShopPassword
        {
            get{return _ShopPassword;}
            set{_ShopPassword=value;}
        }

        /// <summary>
        /// Same single-character pattern as IsAutoNo, with the same '0' default and the same Char
        /// parameter type.
        /// </summary>
        public char IsSyncShop
        {
            get{return _IsSyncShop;}
            set{_IsSyncShop=value;}
        }

        public int ShopRegisterID
        {
            get{return _ShopRegisterID;}
            set{_ShopRegisterID=value;}
        }

        /// <summary>
        /// Int key into DictShop. It is the only dictionary column whose display label is simply
        /// the property name.
        /// </summary>
        public int ShopID
        {
            get{return _ShopID;}
            set{_ShopID=value;}
        }

        /// <summary>
        /// Int key into DictApproveStatus and the last dictionary-bound column registered, at
        /// position 36.
        /// </summary>
        public int ApproveStatus
        {
            get{return _ApproveStatus;}
            set{_ApproveStatus=value;}
        }

        /// <summary>
        /// Kept apart from CustNo and registered as InputOutput VarChar. A value can therefore come
        /// back from the command in this parameter while CustNo stays an Input.
        /// </summary>
        public string __CustNo
        {
            get{return ___CustNo;}
            set{___CustNo=value;}
        }

        /// <summary>
        /// Int fields start at 0 by default. Every string field below starts as "" instead of null,
        /// so a property that is never set still yields an empty string.
        /// </summary>
        private int _EditMode;
        private int _ID;
        private int _ParentID;
        private int _CopyID;
        private string _Shortname="";
        private string _OpCode="";
        private string _CustNo="";
        private int _GroupType;
        private string _CustName="";
        private string _Address="";
        private string _Country="";
        private string _Province="";
        private string _City="";
        private string _ZipCode="";
        private string _TelNo="";
        private string _FaxNO="";
        private string _OpenBank="";
        private string _AccountNo="";
        private string _CustGrade="";
        private string _MainProduct="";
        private string _CustFromSrc="";
        private string _BussType="";
        private int _PhotoNum;
        private int _FileNum;
        /// <summary>
        /// '0' is the starting value for this flag until a caller assigns another character.
        /// </summary>
        private char _IsAutoNo='0';
        private int _CustColor;
        private string _Summary="";
        private string _Continent="";
        private string _OperPurview="";
        private string _ShopLoginName="";
        private string _ShopPassword="";
        private char _IsSyncShop='0';
        private int _ShopRegisterID;
        private int _ShopID;
        private int _ApproveStatus;
        /// <summary>
        /// The field name carries three underscores because the property name itself starts with
        /// two.
        /// </summary>
        private string ___CustNo="";

        /// <summary>
        /// Private, so Instance() is the only way to create an object. The steps below repeat one
        /// pattern per parameter name, and the ordinal passed to CTableColumn rises from 1 to 37 in
        /// registration order.
        /// </summary>
        private CPara_10001()
        {
            // Both collections come from static Instance() factories rather than being constructed
            // here. Whether they are shared between objects depends on those factories.
            _propertycollection=ParaPropertyCollection.Instance();
            _qurycollection=CQueryParaCollection.Instance();
            // The three tables are created fresh for each object. _list maps a name to its
            // CTableColumn, _column_list maps a name to its display label, and _arraylist keeps
            // the names in registration order.
            _list=new System.Collections.Hashtable();
			_column_list=new System.Collections.Hashtable();
            _arraylist=new System.Collections.ArrayList();

			// Added without a duplicate check, unlike the three collections guarded just below.
			// Each of the 37 calls passes the name, the ADO.NET direction and the SqlDbType.
			_propertycollection.Add(new ParaProperty("EditMode",ParameterDirection.Input,SqlDbType.Int));
			// The ArrayList preserves insertion order, so its order is the order of these blocks.
			// Moving a block changes that order and also makes its ordinal out of step with its
			// neighbours.
			if(!_arraylist.Contains("EditMode"))
			{
				_arraylist.Add("EditMode");
			}
			// The second argument is the caption shown for the column. EditMode passes "", so it
			// has no caption.
			if(!_column_list.ContainsKey("EditMode"))
			{
				_column_list.Add("EditMode","");
			}
			// The CTableColumn arguments are the name, the lookup dictionary ("" when there is
			// none), the type name as a string, and the position. The type string must agree with
			// the SqlDbType given in the ParaProperty above it.
			if(!_list.ContainsKey("EditMode"))
			{
				_list.Add("EditMode",new CTableColumn("EditMode","","Int",1));
			}
			// Along with __CustNo, one of only two parameters registered as InputOutput. The rest
			// are Input, apart from IsShare.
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
			// From here on each caption is a readable label in Chinese. These labels are what
			// _column_list supplies for display.
			_propertycollection.Add(new ParaProperty("ParentID",ParameterDirection.Input,SqlDbType.Int));
			if(!_arraylist.Contains("ParentID"))
			{
				_arraylist.Add("ParentID");
			}
			if(!_column_list.ContainsKey("ParentID"))
			{
				_column_list.Add("ParentID","父ID");
			}
			if(!_list.ContainsKey("ParentID"))
			{
				_list.Add("ParentID",new CTableColumn("ParentID","","Int",3));
			}
			_propertycollection.Add(new ParaProperty("CopyID",ParameterDirection.Input,SqlDbType.Int));
			if(!_arraylist.Contains("CopyID"))
			{
				_arraylist.Add("CopyID");
			}
			if(!_column_list.ContainsKey("CopyID"))
			{
				_column_list.Add("CopyID","副本ID");
			}
			if(!_list.ContainsKey("CopyID"))
			{
				_list.Add("CopyID",new CTableColumn("CopyID","","Int",4));
			}
			_propertycollection.Add(new ParaProperty("Shortname",ParameterDirection.Input,SqlDbType.VarChar));
			if(!_arraylist.Contains("Shortname"))
			{
				_arraylist.Add("Shortname");
			}
			if(!_column_list.ContainsKey("Shortname"))
			{
				_column_list.Add("Shortname","客户简称");
			}
			if(!_list.ContainsKey("Shortname"))
			{
				_list.Add("Shortname",new CTableColumn("Shortname","","VarChar",5));
			}
			_propertycollection.Add(new ParaProperty("OpCode",ParameterDirection.Input,SqlDbType.VarChar));
			// Dictionary-bound columns are registered twice, with identical arguments. One entry
			// wraps the column in CQueryShowPara for the query collection and the other is the
			// plain entry in _list. Any change to a dictionary name or position has to be made in
			// both places.
			_qurycollection.Add(CQueryShowPara.Instance( new CTableColumn("OpCode","DictUser","VarChar",6)));
			if(!_arraylist.Contains("OpCode"))
			{
				_arraylist.Add("OpCode");
			}
			if(!_column_list.ContainsKey("OpCode"))
			{
				_column_list.Add("OpCode","业务员");
			}
			if(!_list.ContainsKey("OpCode"))
			{
				// Matches the query entry above exactly, with DictUser as the lookup and position
				// 6.
				_list.Add("OpCode",new CTableColumn("OpCode","DictUser","VarChar",6));
			}
			_propertycollection.Add(new ParaProperty("CustNo",ParameterDirection.Input,SqlDbType.VarChar));
			if(!_arraylist.Contains("CustNo"))
			{
				_arraylist.Add("CustNo");
			}
			if(!_column_list.ContainsKey("CustNo"))
			{
				_column_list.Add("CustNo","客户代码");
			}
			if(!_list.ContainsKey("CustNo"))
			{
				_list.Add("CustNo",new CTableColumn("CustNo","","VarChar",7));
			}
			_propertycollection.Add(new ParaProperty("GroupType",ParameterDirection.Input,SqlDbType.Int));
			// An Int column can also be dictionary-bound. Here the lookup key is numeric, while
			// the VarChar-keyed dictionaries such as DictCountry use strings.
			_qurycollection.Add(CQueryShowPara.Instance( new CTableColumn("GroupType","DictCustType","Int",8)));
			if(!_arraylist.Contains("GroupType"))
			{
				_arraylist.Add("GroupType");
			}
			if(!_column_list.ContainsKey("GroupType"))
			{
				_column_list.Add("GroupType","客户类型");
			}
			if(!_list.ContainsKey("GroupType"))
			{
				_list.Add("GroupType",new CTableColumn("GroupType","DictCustType","Int",8));
			}
			_propertycollection.Add(new ParaProperty("CustName",ParameterDirection.Input,SqlDbType.VarChar));
			if(!_arraylist.Contains("CustName"))
			{
				_arraylist.Add("CustName");
			}
			if(!_column_list.ContainsKey("CustName"))
			{
				_column_list.Add("CustName","客户名称");
			}
			if(!_list.ContainsKey("CustName"))
			{
				_list.Add("CustName",new CTableColumn("CustName","","VarChar",9));
			}
			_propertycollection.Add(new ParaProperty("Address",ParameterDirection.Input,SqlDbType.VarChar));
			if(!_arraylist.Contains("Address"))
			{
				_arraylist.Add("Address");
			}
			if(!_column_list.ContainsKey("Address"))
			{
				_column_list.Add("Address","客户地址");
			}
			if(!_list.ContainsKey("Address"))
			{
				_list.Add("Address",new CTableColumn("Address","","VarChar",10));
			}
			_propertycollection.Add(new ParaProperty("Country",ParameterDirection.Input,SqlDbType.VarChar));
			// Country draws its values from DictCountry. Province, registered next, has no
			// dictionary, so its values are free text.
			_qurycollection.Add(CQueryShowPara.Instance( new CTableColumn("Country","DictCountry","VarChar",11)));
			if(!_arraylist.Contains("Country"))
			{
				_arraylist.Add("Country");
			}
			if(!_column_list.ContainsKey("Country"))
			{
				_column_list.Add("Country","国家/地区");
			}
			if(!_list.ContainsKey("Country"))
			{
				_list.Add("Country",new CTableColumn("Country","DictCountry","VarChar",11));
			}
			_propertycollection.Add(new ParaProperty("Province",ParameterDirection.Input,SqlDbType.VarChar));
			if(!_arraylist.Contains("Province"))
			{
				_arraylist.Add("Province");
			}
			if(!_column_list.ContainsKey("Province"))
			{
				_column_list.Add("Province","港口/省份");
			}
			if(!_list.ContainsKey("Province"))
			{
				_list.Add("Province",new CTableColumn("Province","","VarChar",12));
			}
			_propertycollection.Add(new ParaProperty("City",ParameterDirection.Input,SqlDbType.VarChar));
			if(!_arraylist.Contains("City"))
			{
				_arraylist.Add("City");
			}
			if(!_column_list.ContainsKey("City"))
			{
				_column_list.Add("City","城市");
			}
			if(!_list.ContainsKey("City"))
			{
				_list.Add("City",new CTableColumn("City","","VarChar",13));
			}
			_propertycollection.Add(new ParaProperty("ZipCode",ParameterDirection.Input,SqlDbType.VarChar));
			if(!_arraylist.Contains("ZipCode"))
			{
				_arraylist.Add("ZipCode");
			}
			if(!_column_list.ContainsKey("ZipCode"))
			{
				_column_list.Add("ZipCode","邮编");
			}
			if(!_list.ContainsKey("ZipCode"))
			{
				_list.Add("ZipCode",new CTableColumn("ZipCode","","VarChar",14));
			}
			_propertycollection.Add(new ParaProperty("TelNo",ParameterDirection.Input,SqlDbType.VarChar));
			if(!_arraylist.Contains("TelNo"))
			{
				_arraylist.Add("TelNo");
			}
			if(!_column_list.ContainsKey("TelNo"))
			{
				_column_list.Add("TelNo","电话");
			}
			if(!_list.ContainsKey("TelNo"))
			{
				_list.Add("TelNo",new CTableColumn("TelNo","","VarChar",15));
			}
			_propertycollection.Add(new ParaProperty("FaxNO",ParameterDirection.Input,SqlDbType.VarChar));
			if(!_arraylist.Contains("FaxNO"))
			{
				_arraylist.Add("FaxNO");
			}
			if(!_column_list.ContainsKey("FaxNO"))
			{
				_column_list.Add("FaxNO","传真");
			}
			if(!_list.ContainsKey("FaxNO"))
			{
				_list.Add("FaxNO",new CTableColumn("FaxNO","","VarChar",16));
			}
			_propertycollection.Add(new ParaProperty("OpenBank",ParameterDirection.Input,SqlDbType.VarChar));
			// The bank name is a lookup into DictBankName at position 17. AccountNo, which
			// follows, has no dictionary.
			_qurycollection.Add(CQueryShowPara.Instance( new CTableColumn("OpenBank","DictBankName","VarChar",17)));
			if(!_arraylist.Contains("OpenBank"))
			{
				_arraylist.Add("OpenBank");
			}
			if(!_column_list.ContainsKey("OpenBank"))
			{
				_column_list.Add("OpenBank","开户银行");
			}
			if(!_list.ContainsKey("OpenBank"))
			{
				_list.Add("OpenBank",new CTableColumn("OpenBank","DictBankName","VarChar",17));
			}
			_propertycollection.Add(new ParaProperty("AccountNo",ParameterDirection.Input,SqlDbType.VarChar));
			if(!_arraylist.Contains("AccountNo"))
			{
				_arraylist.Add("AccountNo");
			}
			if(!_column_list.ContainsKey("AccountNo"))
			{
				_column_list.Add("AccountNo","银行帐户");
			}
			if(!_list.ContainsKey("AccountNo"))
			{
				_list.Add("AccountNo",new CTableColumn("AccountNo","","VarChar",18));
			}
			_propertycollection.Add(new ParaProperty("CustGrade",ParameterDirection.Input,SqlDbType.VarChar));
			// CustGrade, MainProduct, CustFromSrc and BussType are four consecutive
			// dictionary-bound VarChar columns, at positions 19 to 22.
			_qurycollection.Add(CQueryShowPara.Instance( new CTableColumn("CustGrade","DictCustGrade","VarChar",19)));
			if(!_arraylist.Contains("CustGrade"))
			{
				_arraylist.Add("CustGrade");
			}
			if(!_column_list.ContainsKey("CustGrade"))
			{
				_column_list.Add("CustGrade","等级");
			}
			if(!_list.ContainsKey("CustGrade"))
			{
				_list.Add("CustGrade",new CTableColumn("CustGrade","DictCustGrade","VarChar",19));
			}
			_propertycollection.Add(new ParaProperty("MainProduct",ParameterDirection.Input,SqlDbType.VarChar));
			_qurycollection.Add(CQueryShowPara.Instance( new CTableColumn("MainProduct","DictMainProduct","VarChar",20)));
			if(!_arraylist.Contains("MainProduct"))
			{
				_arraylist.Add("MainProduct");
			}
			if(!_column_list.ContainsKey("MainProduct"))
			{
				_column_list.Add("MainProduct","主营产品");
			}
			if(!_list.ContainsKey("MainProduct"))
			{
				_list.Add("MainProduct",new CTableColumn("MainProduct","DictMainProduct","VarChar",20));
			}
			_propertycollection.Add(new ParaProperty("CustFromSrc",ParameterDirection.Input,SqlDbType.VarChar));
			_qurycollection.Add(CQueryShowPara.Instance( new CTableColumn("CustFromSrc","DictCustFromSrc","VarChar",21)));
			if(!_arraylist.Contains("CustFromSrc"))
			{
				_arraylist.Add("CustFromSrc");
			}
			if(!_column_list.ContainsKey("CustFromSrc"))
			{
				_column_list.Add("CustFromSrc","客户来源");
			}
			if(!_list.ContainsKey("CustFromSrc"))
			{
				_list.Add("CustFromSrc",new CTableColumn("CustFromSrc","DictCustFromSrc","VarChar",21));
			}
			_propertycollection.Add(new ParaProperty("BussType",ParameterDirection.Input,SqlDbType.VarChar));
			_qurycollection.Add(CQueryShowPara.Instance( new CTableColumn("BussType","DictBussType","VarChar",22)));
			if(!_arraylist.Contains("BussType"))
			{
				_arraylist.Add("BussType");
			}
			if(!_column_list.ContainsKey("BussType"))
			{
				_column_list.Add("BussType","业务类型");
			}
			if(!_list.ContainsKey("BussType"))
			{
				_list.Add("BussType",new CTableColumn("BussType","DictBussType","VarChar",22));
			}
			// PhotoNum and FileNum are plain Int counts with no dictionary, at positions 23 and
			// 24.
			_propertycollection.Add(new ParaProperty("PhotoNum",ParameterDirection.Input,SqlDbType.Int));
			if(!_arraylist.Contains("PhotoNum"))
			{
				_arraylist.Add("PhotoNum");
			}
			if(!_column_list.ContainsKey("PhotoNum"))
			{
				_column_list.Add("PhotoNum","图片数");
			}
			if(!_list.ContainsKey("PhotoNum"))
			{
				_list.Add("PhotoNum",new CTableColumn("PhotoNum","","Int",23));
			}
			_propertycollection.Add(new ParaProperty("FileNum",ParameterDirection.Input,SqlDbType.Int));
			if(!_arraylist.Contains("FileNum"))
			{
				_arraylist.Add("FileNum");
			}
			if(!_column_list.ContainsKey("FileNum"))
			{
				_column_list.Add("FileNum","文件数");
			}
			if(!_list.ContainsKey("FileNum"))
			{
				_list.Add("FileNum",new CTableColumn("FileNum","","Int",24));
			}
			// The C# property is a char, and both the SqlDbType and the type string here use Char
			// to match it.
			_propertycollection.Add(new ParaProperty("IsAutoNo",ParameterDirection.Input,SqlDbType.Char));
			if(!_arraylist.Contains("IsAutoNo"))
			{
				_arraylist.Add("IsAutoNo");
			}
			if(!_column_list.ContainsKey("IsAutoNo"))
			{
				_column_list.Add("IsAutoNo","是否自动编码");
			}
			if(!_list.ContainsKey("IsAutoNo"))
			{
				_list.Add("IsAutoNo",new CTableColumn("IsAutoNo","","Char",25));
			}
			_propertycollection.Add(new ParaProperty("CustColor",ParameterDirection.Input,SqlDbType.Int));
			if(!_arraylist.Contains("CustColor"))
			{
				_arraylist.Add("CustColor");
			}
			if(!_column_list.ContainsKey("CustColor"))
			{
				_column_list.Add("CustColor","颜色");
			}
			if(!_list.ContainsKey("CustColor"))
			{
				_list.Add("CustColor",new CTableColumn("CustColor","","Int",26));
			}
			_propertycollection.Add(new ParaProperty("Summary",ParameterDirection.Input,SqlDbType.VarChar));
			if(!_arraylist.Contains("Summary"))
			{
				_arraylist.Add("Summary");
			}
			if(!_column_list.ContainsKey("Summary"))
			{
				_column_list.Add("Summary","备注");
			}
			if(!_list.ContainsKey("Summary"))
			{
				_list.Add("Summary",new CTableColumn("Summary","","VarChar",27));
			}
			_propertycollection.Add(new ParaProperty("Continent",ParameterDirection.Input,SqlDbType.VarChar));
			if(!_arraylist.Contains("Continent"))
			{
				_arraylist.Add("Continent");
			}
			if(!_column_list.ContainsKey("Continent"))
			{
				_column_list.Add("Continent","所属地区");
			}
			if(!_list.ContainsKey("Continent"))
			{
				_list.Add("Continent",new CTableColumn("Continent","","VarChar",28));
			}
			// The type string "Char" here matches SqlDbType.Char even though the property is a
			// string.
			_propertycollection.Add(new ParaProperty("OperPurview",ParameterDirection.Input,SqlDbType.Char));
			if(!_arraylist.Contains("OperPurview"))
			{
				_arraylist.Add("OperPurview");
			}
			if(!_column_list.ContainsKey("OperPurview"))
			{
				_column_list.Add("OperPurview","操作权限");
			}
			if(!_list.ContainsKey("OperPurview"))
			{
				_list.Add("OperPurview",new CTableColumn("OperPurview","","Char",29));
			}
			// The only name registered with ParameterDirection.ReturnValue, and this class
			// declares no property of that name. Its value is therefore not held in any field
			// here.
			_propertycollection.Add(new ParaProperty("IsShare",ParameterDirection.ReturnValue,SqlDbType.Char));
			if(!_arraylist.Contains("IsShare"))
			{
				_arraylist.Add("IsShare");
			}
			if(!_column_list.ContainsKey("IsShare"))
			{
				_column_list.Add("IsShare","是否共享");
			}
			if(!_list.ContainsKey("IsShare"))
			{
				_list.Add("IsShare",new CTableColumn("IsShare","","Char",30));
			}
			// The shop-related parameters run from ShopLoginName to ShopID, at positions 31 to 35.
			// All of them except ShopID are plain input columns.
			_propertycollection.Add(new ParaProperty("ShopLoginName",ParameterDirection.Input,SqlDbType.VarChar));
			if(!_arraylist.Contains("ShopLoginName"))
			{
				_arraylist.Add("ShopLoginName");
			}
			if(!_column_list.ContainsKey("ShopLoginName"))
			{
				_column_list.Add("ShopLoginName","登记名");
			}
			if(!_list.ContainsKey("ShopLoginName"))
			{
				_list.Add("ShopLoginName",new CTableColumn("ShopLoginName","","VarChar",31));
			}
			_propertycollection.Add(new ParaProperty("ShopPassword",ParameterDirection.Input,SqlDbType.VarChar));
			if(!_arraylist.Contains("ShopPassword"))
			{
				_arraylist.Add("ShopPassword");
			}
			if(!_column_list.ContainsKey("ShopPassword"))
			{
				_column_list.Add("ShopPassword","网店登录密码");
			}
			if(!_list.ContainsKey("ShopPassword"))
			{
				_list.Add("ShopPassword",new CTableColumn("ShopPassword","","VarChar",32));
			}
			_propertycollection.Add(new ParaProperty("IsSyncShop",ParameterDirection.Input,SqlDbType.Char));
			if(!_arraylist.Contains("IsSyncShop"))
			{
				_arraylist.Add("IsSyncShop");
			}
			if(!_column_list.ContainsKey("IsSyncShop"))
			{
				_column_list.Add("IsSyncShop","同步网店");
			}
			if(!_list.ContainsKey("IsSyncShop"))
			{
				_list.Add("IsSyncShop",new CTableColumn("IsSyncShop","","Char",33));
			}
			_propertycollection.Add(new ParaProperty("ShopRegisterID",ParameterDirection.Input,SqlDbType.Int));
			if(!_arraylist.Contains("ShopRegisterID"))
			{
				_arraylist.Add("ShopRegisterID");
			}
			if(!_column_list.ContainsKey("ShopRegisterID"))
			{
				_column_list.Add("ShopRegisterID","网店注册ID");
			}
			if(!_list.ContainsKey("ShopRegisterID"))
			{
				_list.Add("ShopRegisterID",new CTableColumn("ShopRegisterID","","Int",34));
			}
			_propertycollection.Add(new ParaProperty("ShopID",ParameterDirection.Input,SqlDbType.Int));
			// Uses the same CTableColumn arguments as the _list entry further down: DictShop as
			// the lookup, position 35.
			_qurycollection.Add(CQueryShowPara.Instance( new CTableColumn("ShopID","DictShop","Int",35)));
			if(!_arraylist.Contains("ShopID"))
			{
				_arraylist.Add("ShopID");
			}
			if(!_column_list.ContainsKey("ShopID"))
			{
				_column_list.Add("ShopID","ShopID");
			}
			if(!_list.ContainsKey("ShopID"))
			{
				_list.Add("ShopID",new CTableColumn("ShopID","DictShop","Int",35));
			}
			_propertycollection.Add(new ParaProperty("ApproveStatus",ParameterDirection.Input,SqlDbType.Int));
			// The last entry added to the query collection; ten entries are added to it in all.
			_qurycollection.Add( CQueryShowPara.Instance(new CTableColumn("ApproveStatus","DictApproveStatus","Int",36)));
			if(!_arraylist.Contains("ApproveStatus"))
			{
				_arraylist.Add("ApproveStatus");
			}
			if(!_column_list.ContainsKey("ApproveStatus"))
			{
				_column_list.Add("ApproveStatus","审批状态");
			}
			if(!_list.ContainsKey("ApproveStatus"))
			{
				_list.Add("ApproveStatus",new CTableColumn("ApproveStatus","DictApproveStatus","Int",36));
			}
			// Registered last, at position 37. Because it is InputOutput, the command can write a
			// value back into this parameter alongside ID.
			_propertycollection.Add(new ParaProperty("__CustNo",ParameterDirection.InputOutput,SqlDbType.VarChar));
			if(!_arraylist.Contains("__CustNo"))
			{
				_arraylist.Add("__CustNo");
			}
			if(!_column_list.ContainsKey("__CustNo"))
			{
				_column_list.Add("__CustNo","客户自动编号");
			}
			if(!_list.ContainsKey("__CustNo"))
			{
				_list.Add("__CustNo",new CTableColumn("__CustNo","","VarChar",37));
			}
        }

        /// <summary>
        /// Returns a new object on every call rather than a cached one. Each call therefore runs
        /// all 37 registrations again, including the unguarded _propertycollection.Add calls.
        /// </summary>
        public static CPara_10001 Instance()
        {
            // Properties start at their field defaults: 0 for Int, "" for string, and '0' for the
            // two char flags. Callers must assign real values afterwards.
            return new CPara_10001();
        }
    }
}
