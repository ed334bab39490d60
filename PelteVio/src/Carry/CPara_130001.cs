/*
 * Builds a parameter set for the stored procedures that save or update a carry record, holding one
 * typed value per parameter and describing each parameter to the CParaBase machinery it inherits.
 * The private constructor registers all 41 parameters in a fixed order, and each registration is
 * written to up to five places: a ParaProperty with direction and SqlDbType, an ordered name list,
 * a name-to-label table, a name-to-CTableColumn table, and, for 14 dictionary-backed parameters
 * only, a query/display entry. The properties are plain pass-throughs to the backing fields, with
 * no conversion or validation. Callers get an object through Instance(), set the properties, and
 * hand it to code that reads the registrations. Every key and name below must match a property
 * name exactly, since the same string ties a registration to its value.
 */
using System;
using System.Collections;
using System.Data;
using EvlaRa.DataLib;

namespace PelteVio.Carry
{
   /// <summary>
   ///	CPara_130001 继承于EvlaRa.DataLib.CParaBase
   ///		向数据库中存储/更新数据时使用的参数，数据库中OP开头的存储过程需要此参数 列表
   /// </summary>
	public class CPara_130001 : CParaBase
	{
      #region 变量定义

      /// <summary>
      /// EditMode is registered as an Int Input parameter; nothing in this class interprets its
      /// value, so 0 is simply what is sent when a caller does not set it.
      /// </summary>
      private int      _EditMode              = 0;
      /// <summary>
      /// ID starts at 0 and is one of only two parameters declared InputOutput, so a stored
      /// procedure may hand a value back through it.
      /// </summary>
      private int      _ID                    = 0;
      /// <summary>
      /// Paired with the DictOrganize dictionary in the constructor, so a caller would normally set
      /// it to a key from that dictionary rather than free text.
      /// </summary>
      private int      _OrganizeID            = 0;
      private string   _DefaultScheme         = "";
      private string   _CarryInvoiceNo        = "";
      private string   _SaleContractNo        = "";
      private string   _CustContractNo        = "";
      /// <summary>
      /// Dates are held as text even though the constructor declares CarryDate, ShippingDate and
      /// CreateTime as SqlDbType.DateTime; whatever is assigned here has to be convertible to a
      /// date when bound, and the default string is what goes out if a caller never sets it.
      /// </summary>
      private string   _CarryDate             = "1999-1-1";
      /// <summary>
      /// CustId is an Int parameter with no dictionary table attached, unlike CompanyId and
      /// OrganizeID, so it gets no query/display entry.
      /// </summary>
      private int      _CustId                = 0;
      private string   _Linker                = "";
      private string   _CustName              = "";
      private int      _CompanyId             = 0;
      /// <summary>
      /// TransMode, TargetCountry, StartPlace, EndPlace, TransferPlace, PayMode, BatchMode and
      /// TransferMode are strings that the constructor links to dictionary tables, so their values
      /// are dictionary codes stored as text.
      /// </summary>
      private string   _TransMode             = "";
      private string   _TargetCountry         = "";
      private string   _StartPlace            = "";
      private string   _EndPlace              = "";
      private string   _TransferPlace         = "";
      private string   _PayMode               = "";
      /// <summary>
      /// PriceTerm is dictionary-backed like the strings above but typed as int, so its dictionary
      /// key must be numeric.
      /// </summary>
      private int      _PriceTerm             = 0;
      private string   _ShippingDate          = "1999-1-1";
      /// <summary>
      /// MoneyKind is also an int dictionary key, paired with DictCurrency; ExchangeRate at the end
      /// of the list is a separate decimal field and is not derived from this value anywhere in the
      /// class.
      /// </summary>
      private int      _MoneyKind             = 0;
      private int      _BankId                = 0;
      private string   _BatchMode             = "";
      private string   _TransferMode          = "";
      /// <summary>
      /// Both totals are decimal and default to 0; nothing here computes either from the other or
      /// from ExchangeRate.
      /// </summary>
      private decimal  _FCTotalMoney          = 0;
      private decimal  _FCTotalCarryMoney     = 0;
      /// <summary>
      /// WTID is an Int with no dictionary table, while WTCustName beside it carries text, so the
      /// two are set independently.
      /// </summary>
      private int      _WTID                  = 0;
      private string   _WTCustName            = "";
      /// <summary>
      /// The three status fields are strings in C# but are registered as SqlDbType.Char, so values
      /// longer than the database column allows would not fit; an empty default is what goes out
      /// when unset.
      /// </summary>
      private string   _ApproveStatus         = "";
      private string   _ExecStatus            = "";
      private string   _Status                = "";
      private string   _OpCode                = "";
      private string   _OpName                = "";
      private string   _CustOpCode            = "";
      private string   _CustOpName            = "";
      private string   _TransOpCode           = "";
      private string   _CurrOpCode            = "";
      private string   _CreateTime            = "1999-1-1";
      /// <summary>
      /// IsAutoNo is a single char defaulting to '0' and registered as SqlDbType.Char; the class
      /// attaches no meaning to '0' or any other value.
      /// </summary>
      private char     _IsAutoNo              = '0';
      /// <summary>
      /// The field has three leading underscores because it backs the property __CarryInvoiceNo,
      /// which already starts with two; it is distinct from _CarryInvoiceNo above and is the second
      /// InputOutput parameter.
      /// </summary>
      private string   ___CarryInvoiceNo      = "";
      /// <summary>
      /// ExchangeRate is the last field and the last registered parameter, ordinal 41.
      /// </summary>
      private decimal  _ExchangeRate          = 0;




      #endregion

      #region 成员属性定义

      /// <summary>
      /// 用来返回和设置EditMode值,类型为Int
      /// </summary>
      public int EditMode
      {
         // Every property in this region is a bare get/set on its field, with no null check or
         // trimming, so a null string assigned here is stored and passed on as null.
         get{ return _EditMode; }
         set{ _EditMode = value; }
      }

      /// <summary>
      /// 用来返回和设置ID值,类型为Int
      /// </summary>
      public int ID
      {
         // Because ID is InputOutput, reading this after a database call shows a returned value
         // only if the caller or base class copies it back; the setter alone does nothing with the
         // database.
         get{ return _ID; }
         set{ _ID = value; }
      }

      /// <summary>
      /// 用来返回和设置OrganizeID值,类型为Int
      /// </summary>
      public int OrganizeID
      {
         get{ return _OrganizeID; }
         set{ _OrganizeID = value; }
      }

      /// <summary>
      /// 用来返回和设置DefaultScheme值,类型为VarChar
      /// </summary>
      public string DefaultScheme
      {
         get{ return _DefaultScheme; }
         set{ _DefaultScheme = value; }
      }

      /// <summary>
      /// 用来返回和设置CarryInvoiceNo值,类型为VarChar
      /// </summary>
      public string CarryInvoiceNo
      {
         get{ return _CarryInvoiceNo; }
         set{ _CarryInvoiceNo = value; }
      }

      /// <summary>
      /// 用来返回和设置SaleContractNo值,类型为VarChar
      /// </summary>
      public string SaleContractNo
      {
         get{ return _SaleContractNo; }
         set{ _SaleContractNo = value; }
      }

      /// <summary>
      /// 用来返回和设置CustContractNo值,类型为VarChar
      /// </summary>
      public string CustContractNo
      {
         get{ return _CustContractNo; }
         set{ _CustContractNo = value; }
      }

      /// <summary>
      /// 用来返回和设置CarryDate值,类型为DateTime
      /// </summary>
      public string CarryDate
      {
         // The getter returns the raw string, so "1999-1-1" comes back unchanged until something
         // assigns a new date text.
         get{ return _CarryDate; }
         set{ _CarryDate = value; }
      }

      /// <summary>
      /// 用来返回和设置CustId值,类型为Int
      /// </summary>
      public int CustId
      {
         get{ return _CustId; }
         set{ _CustId = value; }
      }

      /// <summary>
      /// 用来返回和设置Linker值,类型为VarChar
      /// </summary>
      public string Linker
      {
         get{ return _Linker; }
         set{ _Linker = value; }
      }

      /// <summary>
      /// 用来返回和设置CustName值,类型为VarChar
      /// </summary>
      public string CustName
      {
         get{ return _CustName; }
         set{ _CustName = value; }
      }

      /// <summary>
      /// 用来返回和设置CompanyId值,类型为Int
      /// </summary>
      public int CompanyId
      {
         get{ return _CompanyId; }
         set{ _CompanyId = value; }
      }

      /// <summary>
      /// 用来返回和设置TransMode值,类型为VarChar
      /// </summary>
      public string TransMode
      {
         get{ return _TransMode; }
         set{ _TransMode = value; }
      }

      /// <summary>
      /// 用来返回和设置TargetCountry值,类型为VarChar
      /// </summary>
      public string TargetCountry
      {
         get{ return _TargetCountry; }
         set{ _TargetCountry = value; }
      }

      /// <summary>
      /// 用来返回和设置StartPlace值,类型为VarChar
      /// </summary>
      public string StartPlace
      {
         get{ return _StartPlace; }
         set{ _StartPlace = value; }
      }

      /// <summary>
      /// 用来返回和设置EndPlace值,类型为VarChar
      /// </summary>
      public string EndPlace
      {
         get{ return _EndPlace; }
         set{ _EndPlace = value; }
      }

      /// <summary>
      /// 用来返回和设置TransferPlace值,类型为VarChar
      /// </summary>
      public string TransferPlace
      {
         get{ return _TransferPlace; }
         set{ _TransferPlace = value; }
      }

      /// <summary>
      /// 用来返回和设置PayMode值,类型为VarChar
      /// </summary>
      public string PayMode
      {
         get{ return _PayMode; }
         set{ _PayMode = value; }
      }

      /// <summary>
      /// 用来返回和设置PriceTerm值,类型为Int
      /// </summary>
      public int PriceTerm
      {
         get{ return _PriceTerm; }
         set{ _PriceTerm = value; }
      }

      /// <summary>
      /// 用来返回和设置ShippingDate值,类型为DateTime
      /// </summary>
      public string ShippingDate
      {
         // Like CarryDate, ShippingDate is text here and DateTime in its registration.
         get{ return _ShippingDate; }
         set{ _ShippingDate = value; }
      }

      /// <summary>
      /// 用来返回和设置MoneyKind值,类型为Int
      /// </summary>
      public int MoneyKind
      {
         get{ return _MoneyKind; }
         set{ _MoneyKind = value; }
      }

      /// <summary>
      /// 用来返回和设置BankId值,类型为Int
      /// </summary>
      public int BankId
      {
         get{ return _BankId; }
         set{ _BankId = value; }
      }

      /// <summary>
      /// 用来返回和设置BatchMode值,类型为VarChar
      /// </summary>
      public string BatchMode
      {
         get{ return _BatchMode; }
         set{ _BatchMode = value; }
      }

      /// <summary>
      /// 用来返回和设置TransferMode值,类型为VarChar
      /// </summary>
      public string TransferMode
      {
         get{ return _TransferMode; }
         set{ _TransferMode = value; }
      }

      /// <summary>
      /// 用来返回和设置FCTotalMoney值,类型为Decimal
      /// </summary>
      public decimal FCTotalMoney
      {
         get{ return _FCTotalMoney; }
         set{ _FCTotalMoney = value; }
      }

      /// <summary>
      /// 用来返回和设置FCTotalCarryMoney值,类型为Decimal
      /// </summary>
      public decimal FCTotalCarryMoney
      {
         get{ return _FCTotalCarryMoney; }
         set{ _FCTotalCarryMoney = value; }
      }

      /// <summary>
      /// 用来返回和设置WTID值,类型为Int
      /// </summary>
      public int WTID
      {
         get{ return _WTID; }
         set{ _WTID = value; }
      }

      /// <summary>
      /// 用来返回和设置WTCustName值,类型为VarChar
      /// </summary>
      public string WTCustName
      {
         get{ return _WTCustName; }
         set{ _WTCustName = value; }
      }

      /// <summary>
      /// 用来返回和设置ApproveStatus值,类型为Char
      /// </summary>
      public string ApproveStatus
      {
         // The doc comment says Char while the property type is string; the registration in the
         // constructor uses SqlDbType.Char.
         get{ return _ApproveStatus; }
         set{ _ApproveStatus = value; }
      }

      /// <summary>
      /// 用来返回和设置ExecStatus值,类型为Char
      /// </summary>
      public string ExecStatus
      {
         get{ return _ExecStatus; }
         set{ _ExecStatus = value; }
      }

      /// <summary>
      /// 用来返回和设置Status值,类型为Char
      /// </summary>
      public string Status
      {
         get{ return _Status; }
         set{ _Status = value; }
      }

      /// <summary>
      /// 用来返回和设置OpCode值,类型为VarChar
      /// </summary>
      public string OpCode
      {
         get{ return _OpCode; }
         set{ _OpCode = value; }
      }

      /// <summary>
      /// 用来返回和设置OpName值,类型为VarChar
      /// </summary>
      public string OpName
      {
         get{ return _OpName; }
         set{ _OpName = value; }
      }

      /// <summary>
      /// 用来返回和设置CustOpCode值,类型为VarChar
      /// </summary>
      public string CustOpCode
      {
         get{ return _CustOpCode; }
         set{ _CustOpCode = value; }
      }

      /// <summary>
      /// 用来返回和设置CustOpName值,类型为VarChar
      /// </summary>
      public string CustOpName
      {
         get{ return _CustOpName; }
         set{ _CustOpName = value; }
      }

      /// <summary>
      /// 用来返回和设置TransOpCode值,类型为VarChar
      /// </summary>
      public string TransOpCode
      {
         get{ return _TransOpCode; }
         set{ _TransOpCode = value; }
      }

      /// <summary>
      /// 用来返回和设置CurrOpCode值,类型为VarChar
      /// </summary>
      public string CurrOpCode
      {
         get{ return _CurrOpCode; }
         set{ _CurrOpCode = value; }
      }

      /// <summary>
      /// 用来返回和设置CreateTime值,类型为DateTime
      /// </summary>
      public string CreateTime
      {
         get{ return _CreateTime; }
         set{ _CreateTime = value; }
      }

      /// <summary>
      /// 用来返回和设置IsAutoNo值,类型为Char
      /// </summary>
      public char IsAutoNo
      {
         // The property type is char, so a caller cannot assign more than one character.
         get{ return _IsAutoNo; }
         set{ _IsAutoNo = value; }
      }

      /// <summary>
      /// 用来返回和设置__CarryInvoiceNo值,类型为VarChar
      /// </summary>
      public string __CarryInvoiceNo
      {
         // The property name starts with two underscores and must be spelled the same way as the
         // registration key "__CarryInvoiceNo" for the two to be matched by name.
         get{ return ___CarryInvoiceNo; }
         set{ ___CarryInvoiceNo = value; }
      }

      /// <summary>
      /// 用来返回和设置ExchangeRate值,类型为Decimal
      /// </summary>
      public decimal ExchangeRate
      {
         // ExchangeRate has no dictionary and no query entry; it is sent as a Decimal input.
         get { return _ExchangeRate; }
         set { _ExchangeRate = value; }
      }

   #endregion

      #region 构造函数

      /// <summary>
      /// The constructor is private, so Instance() is the only way to obtain an object; each
      /// parameter block below follows the same order: ParaProperty, optional query entry, ordered
      /// name, display label, then column description.
      /// </summary>
      private  CPara_130001()
      {
         // The two shared collections come from their own Instance() factories, while the three
         // tables below are created new for this object.
         _propertycollection = ParaPropertyCollection.Instance();
         _qurycollection     = CQueryParaCollection.Instance();
         // _list maps each parameter name to a CTableColumn describing it.
         _list               = new Hashtable();
         // _column_list maps each parameter name to the label text shown for it.
         _column_list        = new Hashtable();
         // _arraylist keeps parameter names in registration order, which matches the ordinals 1 to
         // 41 given to the CTableColumn entries.
         _arraylist          = new ArrayList();

         // This add has no presence check, unlike the three tables after it; what a repeated name
         // does here depends on ParaPropertyCollection.
         _propertycollection.Add( new ParaProperty( "EditMode", ParameterDirection.Input, SqlDbType.Int ));
         // ArrayList accepts duplicates, so this Contains check is what keeps each name listed
         // once.
         if (!_arraylist.Contains("EditMode"))
         {
            _arraylist.Add("EditMode");
         }

         // Hashtable.Add throws ArgumentException on an existing key, so this ContainsKey guard
         // lets a repeated name keep its first entry instead of failing.
         if (!_column_list.ContainsKey("EditMode"))
         {
            // EditMode and ID use their own names as labels, while later parameters get
            // descriptive label text.
            _column_list.Add("EditMode", "EditMode" );
         }

         if (!_list.ContainsKey("EditMode"))
         {
            // The CTableColumn arguments are the name, a dictionary table name or empty string,
            // the type name as text, and the position; EditMode is position 1.
            _list.Add("EditMode", new CTableColumn("EditMode", "", "Int", 1 ) );
         }

         // ID is declared ParameterDirection.InputOutput, as is __CarryInvoiceNo; all other
         // parameters are Input only.
         _propertycollection.Add( new ParaProperty( "ID", ParameterDirection.InputOutput, SqlDbType.Int ));
         if (!_arraylist.Contains("ID"))
         {
            _arraylist.Add("ID");
         }

         if (!_column_list.ContainsKey("ID"))
         {
            _column_list.Add("ID", "ID" );
         }

         if (!_list.ContainsKey("ID"))
         {
            // The type text "Int" here mirrors SqlDbType.Int in the ParaProperty above; the two
            // must agree by hand because nothing derives one from the other.
            _list.Add("ID", new CTableColumn("ID", "", "Int", 2 ) );
         }

         // OrganizeID is the first dictionary-backed parameter and so the first to get a
         // query/display entry as well.
         _propertycollection.Add( new ParaProperty( "OrganizeID", ParameterDirection.Input, SqlDbType.Int ));
         // The query entry is built from a CTableColumn with the same four values as the one added
         // to _list below, so changing the dictionary name or position means editing both.
         _qurycollection.Add( CQueryShowPara.Instance
                              (
                                  new CTableColumn("OrganizeID", "DictOrganize", "Int", 3 )
                              )
                            );
         // Dictionary-backed blocks insert the query entry before the name is added to the ordered
         // list, but the ordering of the four tables does not change the positions, which are
         // fixed numbers.
         if (!_arraylist.Contains("OrganizeID"))
         {
            _arraylist.Add("OrganizeID");
         }

         if (!_column_list.ContainsKey("OrganizeID"))
         {
            // The label is the text keyed by name; code that displays parameters reads it here,
            // not from the property name.
            _column_list.Add("OrganizeID", "部门" );
         }

         if (!_list.ContainsKey("OrganizeID"))
         {
            _list.Add("OrganizeID", new CTableColumn("OrganizeID", "DictOrganize", "Int", 3 ) );
         }

         _propertycollection.Add( new ParaProperty( "DefaultScheme", ParameterDirection.Input, SqlDbType.VarChar ));
         if (!_arraylist.Contains("DefaultScheme"))
         {
            _arraylist.Add("DefaultScheme");
         }

         if (!_column_list.ContainsKey("DefaultScheme"))
         {
            _column_list.Add("DefaultScheme", "产品方案" );
         }

         if (!_list.ContainsKey("DefaultScheme"))
         {
            // DefaultScheme has an empty dictionary name, so it gets no query entry and only the
            // four basic registrations.
            _list.Add("DefaultScheme", new CTableColumn("DefaultScheme", "", "VarChar", 4 ) );
         }

         _propertycollection.Add( new ParaProperty( "CarryInvoiceNo", ParameterDirection.Input, SqlDbType.VarChar ));
         if (!_arraylist.Contains("CarryInvoiceNo"))
         {
            _arraylist.Add("CarryInvoiceNo");
         }

         if (!_column_list.ContainsKey("CarryInvoiceNo"))
         {
            _column_list.Add("CarryInvoiceNo", "计划编号" );
         }

         if (!_list.ContainsKey("CarryInvoiceNo"))
         {
            // Position 5; CarryInvoiceNo is Input only, while the similarly named __CarryInvoiceNo
            // near the end is the InputOutput one.
            _list.Add("CarryInvoiceNo", new CTableColumn("CarryInvoiceNo", "", "VarChar", 5 ) );
         }

         _propertycollection.Add( new ParaProperty( "SaleContractNo", ParameterDirection.Input, SqlDbType.VarChar ));
         if (!_arraylist.Contains("SaleContractNo"))
         {
            _arraylist.Add("SaleContractNo");
         }

         if (!_column_list.ContainsKey("SaleContractNo"))
         {
            _column_list.Add("SaleContractNo", "合同号" );
         }

         if (!_list.ContainsKey("SaleContractNo"))
         {
            _list.Add("SaleContractNo", new CTableColumn("SaleContractNo", "", "VarChar", 6 ) );
         }

         _propertycollection.Add( new ParaProperty( "CustContractNo", ParameterDirection.Input, SqlDbType.VarChar ));
         if (!_arraylist.Contains("CustContractNo"))
         {
            _arraylist.Add("CustContractNo");
         }

         if (!_column_list.ContainsKey("CustContractNo"))
         {
            _column_list.Add("CustContractNo", "客户合同号" );
         }

         if (!_list.ContainsKey("CustContractNo"))
         {
            _list.Add("CustContractNo", new CTableColumn("CustContractNo", "", "VarChar", 7 ) );
         }

         // CarryDate is the first parameter declared SqlDbType.DateTime although its property is a
         // string.
         _propertycollection.Add( new ParaProperty( "CarryDate", ParameterDirection.Input, SqlDbType.DateTime ));
         if (!_arraylist.Contains("CarryDate"))
         {
            _arraylist.Add("CarryDate");
         }

         if (!_column_list.ContainsKey("CarryDate"))
         {
            _column_list.Add("CarryDate", "制单日期" );
         }

         if (!_list.ContainsKey("CarryDate"))
         {
            // The type text "DateTime" matches the SqlDbType above, not the string type of the C#
            // property.
            _list.Add("CarryDate", new CTableColumn("CarryDate", "", "DateTime", 8 ) );
         }

         // CustId has no dictionary table, so there is no query entry even though CompanyId two
         // blocks later has one.
         _propertycollection.Add( new ParaProperty( "CustId", ParameterDirection.Input, SqlDbType.Int ));
         if (!_arraylist.Contains("CustId"))
         {
            _arraylist.Add("CustId");
         }

         if (!_column_list.ContainsKey("CustId"))
         {
            _column_list.Add("CustId", "客户" );
         }

         if (!_list.ContainsKey("CustId"))
         {
            _list.Add("CustId", new CTableColumn("CustId", "", "Int", 9 ) );
         }

         _propertycollection.Add( new ParaProperty( "Linker", ParameterDirection.Input, SqlDbType.VarChar ));
         if (!_arraylist.Contains("Linker"))
         {
            _arraylist.Add("Linker");
         }

         if (!_column_list.ContainsKey("Linker"))
         {
            _column_list.Add("Linker", "联系人" );
         }

         if (!_list.ContainsKey("Linker"))
         {
            _list.Add("Linker", new CTableColumn("Linker", "", "VarChar", 10 ) );
         }

         _propertycollection.Add( new ParaProperty( "CustName", ParameterDirection.Input, SqlDbType.VarChar ));
         if (!_arraylist.Contains("CustName"))
         {
            _arraylist.Add("CustName");
         }

         if (!_column_list.ContainsKey("CustName"))
         {
            _column_list.Add("CustName", "客户名称" );
         }

         if (!_list.ContainsKey("CustName"))
         {
            _list.Add("CustName", new CTableColumn("CustName", "", "VarChar", 11 ) );
         }

         _propertycollection.Add( new ParaProperty( "CompanyId", ParameterDirection.Input, SqlDbType.Int ));
         // CompanyId is paired with DictCompany; its position 12 appears in both the query entry
         // and the _list entry.
         _qurycollection.Add( CQueryShowPara.Instance
                              (
                                  new CTableColumn("CompanyId", "DictCompany", "Int", 12 )
                              )
                            );
         if (!_arraylist.Contains("CompanyId"))
         {
            _arraylist.Add("CompanyId");
         }

         if (!_column_list.ContainsKey("CompanyId"))
         {
            _column_list.Add("CompanyId", "签约公司" );
         }

         if (!_list.ContainsKey("CompanyId"))
         {
            _list.Add("CompanyId", new CTableColumn("CompanyId", "DictCompany", "Int", 12 ) );
         }

         // From here through TransferMode, most parameters are dictionary-backed strings, each
         // with a query entry whose dictionary name matches its _list entry.
         _propertycollection.Add( new ParaProperty( "TransMode", ParameterDirection.Input, SqlDbType.VarChar ));
         _qurycollection.Add( CQueryShowPara.Instance
                              (
                                  new CTableColumn("TransMode", "DictTransMode", "VarChar", 13 )
                              )
                            );
         if (!_arraylist.Contains("TransMode"))
         {
            _arraylist.Add("TransMode");
         }

         if (!_column_list.ContainsKey("TransMode"))
         {
            _column_list.Add("TransMode", "运输方式" );
         }

         if (!_list.ContainsKey("TransMode"))
         {
            _list.Add("TransMode", new CTableColumn("TransMode", "DictTransMode", "VarChar", 13 ) );
         }

         _propertycollection.Add( new ParaProperty( "TargetCountry", ParameterDirection.Input, SqlDbType.VarChar ));
         _qurycollection.Add( CQueryShowPara.Instance
                              (
                                  new CTableColumn("TargetCountry", "DictCountry", "VarChar", 14 )
                              )
                            );
         if (!_arraylist.Contains("TargetCountry"))
         {
            _arraylist.Add("TargetCountry");
         }

         if (!_column_list.ContainsKey("TargetCountry"))
         {
            _column_list.Add("TargetCountry", "运抵国" );
         }

         if (!_list.ContainsKey("TargetCountry"))
         {
            _list.Add("TargetCountry", new CTableColumn("TargetCountry", "DictCountry", "VarChar", 14 ) );
         }

         _propertycollection.Add( new ParaProperty( "StartPlace", ParameterDirection.Input, SqlDbType.VarChar ));
         _qurycollection.Add( CQueryShowPara.Instance
                              (
                                  new CTableColumn("StartPlace", "DictStartPlace", "VarChar", 15 )
                              )
                            );
         if (!_arraylist.Contains("StartPlace"))
         {
            _arraylist.Add("StartPlace");
         }

         if (!_column_list.ContainsKey("StartPlace"))
         {
            _column_list.Add("StartPlace", "起运地" );
         }

         if (!_list.ContainsKey("StartPlace"))
         {
            _list.Add("StartPlace", new CTableColumn("StartPlace", "DictStartPlace", "VarChar", 15 ) );
         }

         _propertycollection.Add( new ParaProperty( "EndPlace", ParameterDirection.Input, SqlDbType.VarChar ));
         _qurycollection.Add( CQueryShowPara.Instance
                              (
                                  new CTableColumn("EndPlace", "DictEndPlace", "VarChar", 16 )
                              )
                            );
         if (!_arraylist.Contains("EndPlace"))
         {
            _arraylist.Add("EndPlace");
         }

         if (!_column_list.ContainsKey("EndPlace"))
         {
            _column_list.Add("EndPlace", "目的地" );
         }

         if (!_list.ContainsKey("EndPlace"))
         {
            _list.Add("EndPlace", new CTableColumn("EndPlace", "DictEndPlace", "VarChar", 16 ) );
         }

         _propertycollection.Add( new ParaProperty( "TransferPlace", ParameterDirection.Input, SqlDbType.VarChar ));
         // TransferPlace uses DictEndPlace, the same dictionary as EndPlace, so both draw values
         // from one table.
         _qurycollection.Add( CQueryShowPara.Instance
                              (
                                  new CTableColumn("TransferPlace", "DictEndPlace", "VarChar", 17 )
                              )
                            );
         if (!_arraylist.Contains("TransferPlace"))
         {
            _arraylist.Add("TransferPlace");
         }

         if (!_column_list.ContainsKey("TransferPlace"))
         {
            _column_list.Add("TransferPlace", "转运地" );
         }

         if (!_list.ContainsKey("TransferPlace"))
         {
            _list.Add("TransferPlace", new CTableColumn("TransferPlace", "DictEndPlace", "VarChar", 17 ) );
         }

         _propertycollection.Add( new ParaProperty( "PayMode", ParameterDirection.Input, SqlDbType.VarChar ));
         _qurycollection.Add( CQueryShowPara.Instance
                              (
                                  new CTableColumn("PayMode", "DictPayMode", "VarChar", 18 )
                              )
                            );
         if (!_arraylist.Contains("PayMode"))
         {
            _arraylist.Add("PayMode");
         }

         if (!_column_list.ContainsKey("PayMode"))
         {
            _column_list.Add("PayMode", "付款方式" );
         }

         if (!_list.ContainsKey("PayMode"))
         {
            _list.Add("PayMode", new CTableColumn("PayMode", "DictPayMode", "VarChar", 18 ) );
         }

         _propertycollection.Add( new ParaProperty( "PriceTerm", ParameterDirection.Input, SqlDbType.Int ));
         // PriceTerm is typed Int both in its ParaProperty and in the "Int" type text, unlike the
         // VarChar dictionary parameters around it.
         _qurycollection.Add( CQueryShowPara.Instance
                              (
                                  new CTableColumn("PriceTerm", "DictPriceTerm", "Int", 19 )
                              )
                            );
         if (!_arraylist.Contains("PriceTerm"))
         {
            _arraylist.Add("PriceTerm");
         }

         if (!_column_list.ContainsKey("PriceTerm"))
         {
            _column_list.Add("PriceTerm", "价格术语" );
         }

         if (!_list.ContainsKey("PriceTerm"))
         {
            _list.Add("PriceTerm", new CTableColumn("PriceTerm", "DictPriceTerm", "Int", 19 ) );
         }

         // ShippingDate has no dictionary and is declared DateTime with a string property, like
         // CarryDate.
         _propertycollection.Add( new ParaProperty( "ShippingDate", ParameterDirection.Input, SqlDbType.DateTime ));
         if (!_arraylist.Contains("ShippingDate"))
         {
            _arraylist.Add("ShippingDate");
         }

         if (!_column_list.ContainsKey("ShippingDate"))
         {
            _column_list.Add("ShippingDate", "装运日期" );
         }

         if (!_list.ContainsKey("ShippingDate"))
         {
            _list.Add("ShippingDate", new CTableColumn("ShippingDate", "", "DateTime", 20 ) );
         }

         // Every call for this parameter uses the exact string shown. Lookups by name must use that same exact string to find the entry.
         _propertycollection.Add( new ParaProperty( "MoneyKind", ParameterDirection.Input, SqlDbType.Int ));
         // MoneyKind is paired with DictCurrency at position 21.
         _qurycollection.Add( CQueryShowPara.Instance
                              (
                                  new CTableColumn("MoneyKind", "DictCurrency", "Int", 21 )
                              )
                            );
         if (!_arraylist.Contains("MoneyKind"))
         {
            _arraylist.Add("MoneyKind");
         }

         if (!_column_list.ContainsKey("MoneyKind"))
         {
            _column_list.Add("MoneyKind", "币种" );
         }

         if (!_list.ContainsKey("MoneyKind"))
         {
            _list.Add("MoneyKind", new CTableColumn("MoneyKind", "DictCurrency", "Int", 21 ) );
         }

         _propertycollection.Add( new ParaProperty( "BankId", ParameterDirection.Input, SqlDbType.Int ));
         // BankId uses DictBankAcco as its dictionary.
         _qurycollection.Add( CQueryShowPara.Instance
                              (
                                  new CTableColumn("BankId", "DictBankAcco", "Int", 22 )
                              )
                            );
         if (!_arraylist.Contains("BankId"))
         {
            _arraylist.Add("BankId");
         }

         if (!_column_list.ContainsKey("BankId"))
         {
            _column_list.Add("BankId", "银行" );
         }

         if (!_list.ContainsKey("BankId"))
         {
            _list.Add("BankId", new CTableColumn("BankId", "DictBankAcco", "Int", 22 ) );
         }

         _propertycollection.Add( new ParaProperty( "BatchMode", ParameterDirection.Input, SqlDbType.VarChar ));
         _qurycollection.Add( CQueryShowPara.Instance
                              (
                                  new CTableColumn("BatchMode", "DictBatchMode", "VarChar", 23 )
                              )
                            );
         if (!_arraylist.Contains("BatchMode"))
         {
            _arraylist.Add("BatchMode");
         }

         if (!_column_list.ContainsKey("BatchMode"))
         {
            _column_list.Add("BatchMode", "分批装运" );
         }

         if (!_list.ContainsKey("BatchMode"))
         {
            _list.Add("BatchMode", new CTableColumn("BatchMode", "DictBatchMode", "VarChar", 23 ) );
         }

         _propertycollection.Add( new ParaProperty( "TransferMode", ParameterDirection.Input, SqlDbType.VarChar ));
         // TransferMode is paired with DictTransshipment; this is the last dictionary-backed
         // parameter before ApproveStatus.
         _qurycollection.Add( CQueryShowPara.Instance
                              (
                                  new CTableColumn("TransferMode", "DictTransshipment", "VarChar", 24 )
                              )
                            );
         if (!_arraylist.Contains("TransferMode"))
         {
            _arraylist.Add("TransferMode");
         }

         if (!_column_list.ContainsKey("TransferMode"))
         {
            _column_list.Add("TransferMode", "转船运输" );
         }

         if (!_list.ContainsKey("TransferMode"))
         {
            _list.Add("TransferMode", new CTableColumn("TransferMode", "DictTransshipment", "VarChar", 24 ) );
         }

         // FCTotalMoney and FCTotalCarryMoney are both Decimal with no dictionary; they differ by
         // key and position but not by label.
         _propertycollection.Add( new ParaProperty( "FCTotalMoney", ParameterDirection.Input, SqlDbType.Decimal ));
         if (!_arraylist.Contains("FCTotalMoney"))
         {
            _arraylist.Add("FCTotalMoney");
         }

         if (!_column_list.ContainsKey("FCTotalMoney"))
         {
            _column_list.Add("FCTotalMoney", "发票总额" );
         }

         if (!_list.ContainsKey("FCTotalMoney"))
         {
            _list.Add("FCTotalMoney", new CTableColumn("FCTotalMoney", "", "Decimal", 25 ) );
         }

         _propertycollection.Add( new ParaProperty( "FCTotalCarryMoney", ParameterDirection.Input, SqlDbType.Decimal ));
         if (!_arraylist.Contains("FCTotalCarryMoney"))
         {
            _arraylist.Add("FCTotalCarryMoney");
         }

         if (!_column_list.ContainsKey("FCTotalCarryMoney"))
         {
            // This label is the same text as FCTotalMoney's, so only the key, not the label, tells
            // the two entries apart.
            _column_list.Add("FCTotalCarryMoney", "发票总额" );
         }

         if (!_list.ContainsKey("FCTotalCarryMoney"))
         {
            _list.Add("FCTotalCarryMoney", new CTableColumn("FCTotalCarryMoney", "", "Decimal", 26 ) );
         }

         // WTID is an Int with no dictionary, so unlike CustId's neighbours it gets no query
         // entry.
         _propertycollection.Add( new ParaProperty( "WTID", ParameterDirection.Input, SqlDbType.Int ));
         if (!_arraylist.Contains("WTID"))
         {
            _arraylist.Add("WTID");
         }

         if (!_column_list.ContainsKey("WTID"))
         {
            _column_list.Add("WTID", "委托方" );
         }

         if (!_list.ContainsKey("WTID"))
         {
            _list.Add("WTID", new CTableColumn("WTID", "", "Int", 27 ) );
         }

         _propertycollection.Add( new ParaProperty( "WTCustName", ParameterDirection.Input, SqlDbType.VarChar ));
         if (!_arraylist.Contains("WTCustName"))
         {
            _arraylist.Add("WTCustName");
         }

         if (!_column_list.ContainsKey("WTCustName"))
         {
            _column_list.Add("WTCustName", "委托客户" );
         }

         if (!_list.ContainsKey("WTCustName"))
         {
            _list.Add("WTCustName", new CTableColumn("WTCustName", "", "VarChar", 28 ) );
         }

         // ApproveStatus is the only Char parameter with a dictionary, DictApproveStatus, and so
         // the only status field with a query entry.
         _propertycollection.Add( new ParaProperty( "ApproveStatus", ParameterDirection.Input, SqlDbType.Char ));
         _qurycollection.Add( CQueryShowPara.Instance
                              (
                                  new CTableColumn("ApproveStatus", "DictApproveStatus", "Char", 29 )
                              )
                            );
         if (!_arraylist.Contains("ApproveStatus"))
         {
            _arraylist.Add("ApproveStatus");
         }

         if (!_column_list.ContainsKey("ApproveStatus"))
         {
            _column_list.Add("ApproveStatus", "审批状态" );
         }

         if (!_list.ContainsKey("ApproveStatus"))
         {
            _list.Add("ApproveStatus", new CTableColumn("ApproveStatus", "DictApproveStatus", "Char", 29 ) );
         }

         // ExecStatus and Status are Char like ApproveStatus but have empty dictionary names and
         // no query entries.
         _propertycollection.Add( new ParaProperty( "ExecStatus", ParameterDirection.Input, SqlDbType.Char ));
         if (!_arraylist.Contains("ExecStatus"))
         {
            _arraylist.Add("ExecStatus");
         }

         if (!_column_list.ContainsKey("ExecStatus"))
         {
            _column_list.Add("ExecStatus", "执行状态" );
         }

         if (!_list.ContainsKey("ExecStatus"))
         {
            _list.Add("ExecStatus", new CTableColumn("ExecStatus", "", "Char", 30 ) );
         }

         _propertycollection.Add( new ParaProperty( "Status", ParameterDirection.Input, SqlDbType.Char ));
         if (!_arraylist.Contains("Status"))
         {
            _arraylist.Add("Status");
         }

         if (!_column_list.ContainsKey("Status"))
         {
            _column_list.Add("Status", "状态" );
         }

         if (!_list.ContainsKey("Status"))
         {
            _list.Add("Status", new CTableColumn("Status", "", "Char", 31 ) );
         }

         // OpCode through CurrOpCode are plain VarChar inputs with no dictionaries.
         _propertycollection.Add( new ParaProperty( "OpCode", ParameterDirection.Input, SqlDbType.VarChar ));
         if (!_arraylist.Contains("OpCode"))
         {
            _arraylist.Add("OpCode");
         }

         if (!_column_list.ContainsKey("OpCode"))
         {
            _column_list.Add("OpCode", "创建人" );
         }

         if (!_list.ContainsKey("OpCode"))
         {
            _list.Add("OpCode", new CTableColumn("OpCode", "", "VarChar", 32 ) );
         }

         _propertycollection.Add( new ParaProperty( "OpName", ParameterDirection.Input, SqlDbType.VarChar ));
         if (!_arraylist.Contains("OpName"))
         {
            _arraylist.Add("OpName");
         }

         if (!_column_list.ContainsKey("OpName"))
         {
            _column_list.Add("OpName", "创建人名称" );
         }

         if (!_list.ContainsKey("OpName"))
         {
            _list.Add("OpName", new CTableColumn("OpName", "", "VarChar", 33 ) );
         }

         _propertycollection.Add( new ParaProperty( "CustOpCode", ParameterDirection.Input, SqlDbType.VarChar ));
         if (!_arraylist.Contains("CustOpCode"))
         {
            _arraylist.Add("CustOpCode");
         }

         if (!_column_list.ContainsKey("CustOpCode"))
         {
            _column_list.Add("CustOpCode", "业务员" );
         }

         if (!_list.ContainsKey("CustOpCode"))
         {
            _list.Add("CustOpCode", new CTableColumn("CustOpCode", "", "VarChar", 34 ) );
         }

         _propertycollection.Add( new ParaProperty( "CustOpName", ParameterDirection.Input, SqlDbType.VarChar ));
         if (!_arraylist.Contains("CustOpName"))
         {
            _arraylist.Add("CustOpName");
         }

         if (!_column_list.ContainsKey("CustOpName"))
         {
            // CustOpName shares its label with CustOpCode, so the two are told apart only by key.
            _column_list.Add("CustOpName", "业务员" );
         }

         if (!_list.ContainsKey("CustOpName"))
         {
            _list.Add("CustOpName", new CTableColumn("CustOpName", "", "VarChar", 35 ) );
         }

         _propertycollection.Add( new ParaProperty( "TransOpCode", ParameterDirection.Input, SqlDbType.VarChar ));
         if (!_arraylist.Contains("TransOpCode"))
         {
            _arraylist.Add("TransOpCode");
         }

         if (!_column_list.ContainsKey("TransOpCode"))
         {
            _column_list.Add("TransOpCode", "转移业务员" );
         }

         if (!_list.ContainsKey("TransOpCode"))
         {
            _list.Add("TransOpCode", new CTableColumn("TransOpCode", "", "VarChar", 36 ) );
         }

         _propertycollection.Add( new ParaProperty( "CurrOpCode", ParameterDirection.Input, SqlDbType.VarChar ));
         if (!_arraylist.Contains("CurrOpCode"))
         {
            _arraylist.Add("CurrOpCode");
         }

         if (!_column_list.ContainsKey("CurrOpCode"))
         {
            _column_list.Add("CurrOpCode", "业务操作员" );
         }

         if (!_list.ContainsKey("CurrOpCode"))
         {
            _list.Add("CurrOpCode", new CTableColumn("CurrOpCode", "", "VarChar", 37 ) );
         }

         // CreateTime is the third DateTime parameter backed by a string property.
         _propertycollection.Add( new ParaProperty( "CreateTime", ParameterDirection.Input, SqlDbType.DateTime ));
         if (!_arraylist.Contains("CreateTime"))
         {
            _arraylist.Add("CreateTime");
         }

         if (!_column_list.ContainsKey("CreateTime"))
         {
            // This label is the same text as CarryDate's, though the keys and positions differ.
            _column_list.Add("CreateTime", "制单日期" );
         }

         if (!_list.ContainsKey("CreateTime"))
         {
            _list.Add("CreateTime", new CTableColumn("CreateTime", "", "DateTime", 38 ) );
         }

         // IsAutoNo is registered as Char, matching the single char the property holds.
         _propertycollection.Add( new ParaProperty( "IsAutoNo", ParameterDirection.Input, SqlDbType.Char ));
         if (!_arraylist.Contains("IsAutoNo"))
         {
            _arraylist.Add("IsAutoNo");
         }

         if (!_column_list.ContainsKey("IsAutoNo"))
         {
            _column_list.Add("IsAutoNo", "是否自动编码" );
         }

         if (!_list.ContainsKey("IsAutoNo"))
         {
            _list.Add("IsAutoNo", new CTableColumn("IsAutoNo", "", "Char", 39 ) );
         }

         // __CarryInvoiceNo is the second InputOutput parameter, so a procedure may return a value
         // through it.
         _propertycollection.Add( new ParaProperty( "__CarryInvoiceNo", ParameterDirection.InputOutput, SqlDbType.VarChar ));
         if (!_arraylist.Contains("__CarryInvoiceNo"))
         {
            _arraylist.Add("__CarryInvoiceNo");
         }

         if (!_column_list.ContainsKey("__CarryInvoiceNo"))
         {
            // The label repeats CarryInvoiceNo's; the two-underscore key is what separates them.
            _column_list.Add("__CarryInvoiceNo", "计划编号" );
         }

         if (!_list.ContainsKey("__CarryInvoiceNo"))
         {
            _list.Add("__CarryInvoiceNo", new CTableColumn("__CarryInvoiceNo", "", "VarChar", 40 ) );
         }

         // ExchangeRate is the last parameter registered; it is Decimal, Input only, and has no
         // dictionary.
         _propertycollection.Add( new ParaProperty( "ExchangeRate", ParameterDirection.Input, SqlDbType.Decimal ));
         if (!_arraylist.Contains("ExchangeRate"))
         {
            _arraylist.Add("ExchangeRate");
         }

         if (!_column_list.ContainsKey("ExchangeRate"))
         {
            _column_list.Add("ExchangeRate", "汇率" );
         }

         if (!_list.ContainsKey("ExchangeRate"))
         {
            // Position 41 closes the sequence, so the positions run 1 to 41 with one per field.
            _list.Add("ExchangeRate", new CTableColumn("ExchangeRate", "", "Decimal", 41 ) );
         }


      }

      /// <summary>
      ///CPara_130001的构造函数
      /// </summary>
      public static CPara_130001 Instance()
      {
          // Each call builds a fresh object, so the three tables created in the constructor start
          // empty and are filled once per instance.
          return new CPara_130001();
      }

      #endregion
	}
}
