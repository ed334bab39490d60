/*
 * Describes one sample-order record as a set of stored-procedure parameters and holds one value
 * for each of them. The private constructor registers 40 columns, each in the same four steps.
 * First, a ParaProperty with its direction and SQL type goes into _propertycollection. Second, the
 * name is appended to the ordered _arraylist. Third, a display caption is stored in _column_list.
 * Fourth, a CTableColumn with lookup table, type name and ordinal is stored in _list. OrganizeID
 * and CompanyID are also added to _qurycollection. Callers must go through Instance(), then read
 * or write the plain properties, whose names match the registered parameter names character for
 * character.
 */
using System;
using System.Data.SqlClient;
using System.Data;
using EvlaRa.DataLib;
namespace PelteVio.Sample
{
    /// <summary>
    /// 参数访问基类, 该类对具体参数实体类访问的参数集
    /// </summary>
		public class CPara_320001:CParaBase
    {
		/// <summary>
		/// String-backed columns start as empty strings rather than null, so a value read before
		/// any assignment is "" and never a null reference.
		/// </summary>
		private string       _SampleNo = "";
			
		private string       _CustName = "";
			
		/// <summary>
		/// Columns registered as SqlDbType.DateTime are held here as strings, and this class does
		/// no parsing. The text 1999-1-1 is simply what a never-assigned date reads back as, and
		/// any text assigned later is returned exactly as given.
		/// </summary>
		private string       _SampleDate = "1999-1-1";
			
		private string       _FinishDate = "1999-1-1";
			
		private string       _CustGoodsCode = "";
			
		private string       _FactoryNo = "";
			
		private string       _ContractNo = "";
			
		private string       _BarCode = "";
			
		private string       _Linker = "";
			
		private string       _ExecOpCode = "";
			
		private string       _ExecOpName = "";
			
		private string       _CustOpCode = "";
			
		private string       _CustOpName = "";
			
		private string       _CurrOpCode = "";
			
		private string       _SampleCustName = "";
			
		/// <summary>
		/// CreateTime and EditTime follow the same rule as the other date columns: a DateTime
		/// parameter whose value in this class is a string defaulting to 1999-1-1.
		/// </summary>
		private string       _CreateTime = "1999-1-1";
			
		private string       _EditTime = "1999-1-1";
			
		private string       _SampleRequest = "";
			
		private string       _OpCode = "";
			
		private string       _OpName = "";
			
		private string       _DefaultScheme = "";
			
		/// <summary>
		/// ApproveStatus, ExecStatus, FileStatus and Status are registered as SqlDbType.Char but
		/// are held as strings. Nothing here limits their length to one character.
		/// </summary>
		private string       _ApproveStatus = "";
			
		private string       _ExecStatus = "";
			
		/// <summary>
		/// IsAutoNo is the only column held as a C# char. Its default is the character '0', not the
		/// numeric value zero, matching its Char registration.
		/// </summary>
		private char       _IsAutoNo = '0';
			
		private string       _FileStatus = "";
			
		private string       _TransOpCode = "";
			
		private string       _Status = "";
			
		/// <summary>
		/// Backing store for the __SampleNo property. The field name carries three leading
		/// underscores because it adds the usual single underscore to a property name that already
		/// has two.
		/// </summary>
		private string       ___SampleNo = "";
		
		/// <summary>
		/// The constructor is private, so every object comes from Instance(). Each call runs the
		/// full registration sequence below against freshly created Hashtables and ArrayList, so
		/// the collections start empty.
		/// </summary>
		private CPara_320001()
		{
		  // The two Instance() calls obtain the parameter and query collections that the
		  // registration blocks fill. The three lines that follow always create new lookup
		  // containers for this object.
		  _propertycollection=ParaPropertyCollection.Instance();
      _qurycollection=CQueryParaCollection.Instance();
       _list=new System.Collections.Hashtable();
              _column_list=new System.Collections.Hashtable();
        _arraylist=new System.Collections.ArrayList();
            // Each column block begins with an unconditional _propertycollection.Add. The
            // following adds to _arraylist, _column_list and _list are each guarded by a Contains
            // or ContainsKey check. All 40 names in this constructor are distinct and the
            // containers start empty, so every guard passes and each name appears exactly once in
            // each of the three.
            _propertycollection.Add(new ParaProperty("EditMode",System.Data.ParameterDirection.Input, System.Data.SqlDbType.Int));
      if(!_arraylist.Contains("EditMode"))
              _arraylist.Add("EditMode");
        	if(!_column_list.ContainsKey("EditMode"))
              _column_list.Add("EditMode","操作类型");
      if (!_list.ContainsKey("EditMode"))
        _list.Add("EditMode",new CTableColumn("EditMode","","Int",1));
                // ID is one of only two InputOutput parameters, the other being __SampleNo. A
                // value can therefore be sent in and read back through the same parameter, while
                // every other column is Input only.
                _propertycollection.Add(new ParaProperty("ID",System.Data.ParameterDirection.InputOutput, System.Data.SqlDbType.Int));
      if(!_arraylist.Contains("ID"))
              _arraylist.Add("ID");
        	if(!_column_list.ContainsKey("ID"))
              _column_list.Add("ID","自动ID");
      if (!_list.ContainsKey("ID"))
        _list.Add("ID",new CTableColumn("ID","","Int",2));
                // OrganizeID is one of the two columns that also go into _qurycollection, the
                // other being CompanyID. It carries the lookup table name DictOrganize, where all
                // other columns pass an empty string. The CTableColumn given to the query
                // collection and the one stored in _list are separate objects built with identical
                // arguments: name, table, type Int and ordinal 3.
                _propertycollection.Add(new ParaProperty("OrganizeID",System.Data.ParameterDirection.Input, System.Data.SqlDbType.Int));
      _qurycollection.Add(CQueryShowPara.Instance(new CTableColumn("OrganizeID","DictOrganize","Int",3)));
      if(!_arraylist.Contains("OrganizeID"))
              _arraylist.Add("OrganizeID");
        	if(!_column_list.ContainsKey("OrganizeID"))
              _column_list.Add("OrganizeID","部门");
      if (!_list.ContainsKey("OrganizeID"))
        _list.Add("OrganizeID",new CTableColumn("OrganizeID","DictOrganize","Int",3));
                _propertycollection.Add(new ParaProperty("ParentID",System.Data.ParameterDirection.Input, System.Data.SqlDbType.Int));
      if(!_arraylist.Contains("ParentID"))
              _arraylist.Add("ParentID");
        	if(!_column_list.ContainsKey("ParentID"))
              _column_list.Add("ParentID","父节点");
      if (!_list.ContainsKey("ParentID"))
        _list.Add("ParentID",new CTableColumn("ParentID","","Int",4));
                // SampleNo is registered as VarChar and held in a string defaulting to "". It is
                // separate from __SampleNo, which has its own InputOutput parameter and backing
                // field.
                _propertycollection.Add(new ParaProperty("SampleNo",System.Data.ParameterDirection.Input, System.Data.SqlDbType.VarChar));
      if(!_arraylist.Contains("SampleNo"))
              _arraylist.Add("SampleNo");
        	if(!_column_list.ContainsKey("SampleNo"))
              _column_list.Add("SampleNo","打样单号");
      if (!_list.ContainsKey("SampleNo"))
        _list.Add("SampleNo",new CTableColumn("SampleNo","","VarChar",5));
                _propertycollection.Add(new ParaProperty("CustID",System.Data.ParameterDirection.Input, System.Data.SqlDbType.Int));
      if(!_arraylist.Contains("CustID"))
              _arraylist.Add("CustID");
        	if(!_column_list.ContainsKey("CustID"))
              _column_list.Add("CustID","客户ID");
      if (!_list.ContainsKey("CustID"))
        _list.Add("CustID",new CTableColumn("CustID","","Int",6));
                _propertycollection.Add(new ParaProperty("CustName",System.Data.ParameterDirection.Input, System.Data.SqlDbType.VarChar));
      if(!_arraylist.Contains("CustName"))
              _arraylist.Add("CustName");
        	if(!_column_list.ContainsKey("CustName"))
              _column_list.Add("CustName","客户名称");
      if (!_list.ContainsKey("CustName"))
        _list.Add("CustName",new CTableColumn("CustName","","VarChar",7));
                _propertycollection.Add(new ParaProperty("CompanyID",System.Data.ParameterDirection.Input, System.Data.SqlDbType.Int));
      // CompanyID repeats the OrganizeID pattern with lookup table DictCompany and ordinal 8. The
      // query entry and the _list entry must carry the same arguments so that both describe the
      // same column.
      _qurycollection.Add(CQueryShowPara.Instance(new CTableColumn("CompanyID","DictCompany","Int",8)));
      if(!_arraylist.Contains("CompanyID"))
              _arraylist.Add("CompanyID");
        	if(!_column_list.ContainsKey("CompanyID"))
              _column_list.Add("CompanyID","执行单位");
      if (!_list.ContainsKey("CompanyID"))
        _list.Add("CompanyID",new CTableColumn("CompanyID","DictCompany","Int",8));
                // The ParaProperty declares SqlDbType.DateTime and the CTableColumn records the
                // type name "DateTime", while the matching property is a string. The type
                // information registered here is the only place the date nature of the column is
                // expressed.
                _propertycollection.Add(new ParaProperty("SampleDate",System.Data.ParameterDirection.Input, System.Data.SqlDbType.DateTime));
      if(!_arraylist.Contains("SampleDate"))
              _arraylist.Add("SampleDate");
        	if(!_column_list.ContainsKey("SampleDate"))
              _column_list.Add("SampleDate","打样日期");
      if (!_list.ContainsKey("SampleDate"))
        _list.Add("SampleDate",new CTableColumn("SampleDate","","DateTime",9));
                _propertycollection.Add(new ParaProperty("FinishDate",System.Data.ParameterDirection.Input, System.Data.SqlDbType.DateTime));
      if(!_arraylist.Contains("FinishDate"))
              _arraylist.Add("FinishDate");
        	if(!_column_list.ContainsKey("FinishDate"))
              _column_list.Add("FinishDate","要求完成日期");
      if (!_list.ContainsKey("FinishDate"))
        _list.Add("FinishDate",new CTableColumn("FinishDate","","DateTime",10));
                _propertycollection.Add(new ParaProperty("CustGoodsCode",System.Data.ParameterDirection.Input, System.Data.SqlDbType.VarChar));
      if(!_arraylist.Contains("CustGoodsCode"))
              _arraylist.Add("CustGoodsCode");
        	if(!_column_list.ContainsKey("CustGoodsCode"))
              _column_list.Add("CustGoodsCode","客户货号");
      if (!_list.ContainsKey("CustGoodsCode"))
        _list.Add("CustGoodsCode",new CTableColumn("CustGoodsCode","","VarChar",11));
                _propertycollection.Add(new ParaProperty("FactoryNo",System.Data.ParameterDirection.Input, System.Data.SqlDbType.VarChar));
      if(!_arraylist.Contains("FactoryNo"))
              _arraylist.Add("FactoryNo");
        	if(!_column_list.ContainsKey("FactoryNo"))
              _column_list.Add("FactoryNo","工厂货号");
      if (!_list.ContainsKey("FactoryNo"))
        _list.Add("FactoryNo",new CTableColumn("FactoryNo","","VarChar",12));
                _propertycollection.Add(new ParaProperty("ContractNo",System.Data.ParameterDirection.Input, System.Data.SqlDbType.VarChar));
      if(!_arraylist.Contains("ContractNo"))
              _arraylist.Add("ContractNo");
        	if(!_column_list.ContainsKey("ContractNo"))
              _column_list.Add("ContractNo","销售合同");
      if (!_list.ContainsKey("ContractNo"))
        _list.Add("ContractNo",new CTableColumn("ContractNo","","VarChar",13));
                _propertycollection.Add(new ParaProperty("BarCode",System.Data.ParameterDirection.Input, System.Data.SqlDbType.VarChar));
      if(!_arraylist.Contains("BarCode"))
              _arraylist.Add("BarCode");
        	if(!_column_list.ContainsKey("BarCode"))
              _column_list.Add("BarCode","产品条码");
      if (!_list.ContainsKey("BarCode"))
        _list.Add("BarCode",new CTableColumn("BarCode","","VarChar",14));
                _propertycollection.Add(new ParaProperty("Linker",System.Data.ParameterDirection.Input, System.Data.SqlDbType.VarChar));
      if(!_arraylist.Contains("Linker"))
              _arraylist.Add("Linker");
        	if(!_column_list.ContainsKey("Linker"))
              _column_list.Add("Linker","工厂联系人");
      if (!_list.ContainsKey("Linker"))
        _list.Add("Linker",new CTableColumn("Linker","","VarChar",15));
                _propertycollection.Add(new ParaProperty("ExecOpCode",System.Data.ParameterDirection.Input, System.Data.SqlDbType.VarChar));
      if(!_arraylist.Contains("ExecOpCode"))
              _arraylist.Add("ExecOpCode");
        	if(!_column_list.ContainsKey("ExecOpCode"))
              _column_list.Add("ExecOpCode","执行人");
      if (!_list.ContainsKey("ExecOpCode"))
        _list.Add("ExecOpCode",new CTableColumn("ExecOpCode","","VarChar",16));
                // ExecOpName reuses the caption of ExecOpCode, and CustOpName and OpName likewise
                // share captions with their code columns. _column_list is keyed by column name,
                // not caption, so repeated captions do not collide and each name keeps its own
                // entry.
                _propertycollection.Add(new ParaProperty("ExecOpName",System.Data.ParameterDirection.Input, System.Data.SqlDbType.VarChar));
      if(!_arraylist.Contains("ExecOpName"))
              _arraylist.Add("ExecOpName");
        	if(!_column_list.ContainsKey("ExecOpName"))
              _column_list.Add("ExecOpName","执行人");
      if (!_list.ContainsKey("ExecOpName"))
        _list.Add("ExecOpName",new CTableColumn("ExecOpName","","VarChar",17));
                _propertycollection.Add(new ParaProperty("CustOpCode",System.Data.ParameterDirection.Input, System.Data.SqlDbType.VarChar));
      if(!_arraylist.Contains("CustOpCode"))
              _arraylist.Add("CustOpCode");
        	if(!_column_list.ContainsKey("CustOpCode"))
              _column_list.Add("CustOpCode","业务员");
      if (!_list.ContainsKey("CustOpCode"))
        _list.Add("CustOpCode",new CTableColumn("CustOpCode","","VarChar",18));
                _propertycollection.Add(new ParaProperty("CustOpName",System.Data.ParameterDirection.Input, System.Data.SqlDbType.VarChar));
      if(!_arraylist.Contains("CustOpName"))
              _arraylist.Add("CustOpName");
        	if(!_column_list.ContainsKey("CustOpName"))
              _column_list.Add("CustOpName","业务员");
      if (!_list.ContainsKey("CustOpName"))
        _list.Add("CustOpName",new CTableColumn("CustOpName","","VarChar",19));
                _propertycollection.Add(new ParaProperty("CurrOpCode",System.Data.ParameterDirection.Input, System.Data.SqlDbType.VarChar));
      if(!_arraylist.Contains("CurrOpCode"))
              _arraylist.Add("CurrOpCode");
        	if(!_column_list.ContainsKey("CurrOpCode"))
              _column_list.Add("CurrOpCode","当前业务员");
      if (!_list.ContainsKey("CurrOpCode"))
        _list.Add("CurrOpCode",new CTableColumn("CurrOpCode","","VarChar",20));
                _propertycollection.Add(new ParaProperty("SampleCustID",System.Data.ParameterDirection.Input, System.Data.SqlDbType.Int));
      if(!_arraylist.Contains("SampleCustID"))
              _arraylist.Add("SampleCustID");
        	if(!_column_list.ContainsKey("SampleCustID"))
              _column_list.Add("SampleCustID","打样工厂ID");
      if (!_list.ContainsKey("SampleCustID"))
        _list.Add("SampleCustID",new CTableColumn("SampleCustID","","Int",21));
                _propertycollection.Add(new ParaProperty("SampleCustName",System.Data.ParameterDirection.Input, System.Data.SqlDbType.VarChar));
      if(!_arraylist.Contains("SampleCustName"))
              _arraylist.Add("SampleCustName");
        	if(!_column_list.ContainsKey("SampleCustName"))
              _column_list.Add("SampleCustName","打样工厂");
      if (!_list.ContainsKey("SampleCustName"))
        _list.Add("SampleCustName",new CTableColumn("SampleCustName","","VarChar",22));
                // ImportType and ImportID are plain Int inputs with no lookup table. In this class
                // their properties default to 0 until assigned.
                _propertycollection.Add(new ParaProperty("ImportType",System.Data.ParameterDirection.Input, System.Data.SqlDbType.Int));
      if(!_arraylist.Contains("ImportType"))
              _arraylist.Add("ImportType");
        	if(!_column_list.ContainsKey("ImportType"))
              _column_list.Add("ImportType","来源类型");
      if (!_list.ContainsKey("ImportType"))
        _list.Add("ImportType",new CTableColumn("ImportType","","Int",23));
                _propertycollection.Add(new ParaProperty("ImportID",System.Data.ParameterDirection.Input, System.Data.SqlDbType.Int));
      if(!_arraylist.Contains("ImportID"))
              _arraylist.Add("ImportID");
        	if(!_column_list.ContainsKey("ImportID"))
              _column_list.Add("ImportID","来源ID");
      if (!_list.ContainsKey("ImportID"))
        _list.Add("ImportID",new CTableColumn("ImportID","","Int",24));
                _propertycollection.Add(new ParaProperty("CreateTime",System.Data.ParameterDirection.Input, System.Data.SqlDbType.DateTime));
      if(!_arraylist.Contains("CreateTime"))
              _arraylist.Add("CreateTime");
        	if(!_column_list.ContainsKey("CreateTime"))
              _column_list.Add("CreateTime","创建时间");
      if (!_list.ContainsKey("CreateTime"))
        _list.Add("CreateTime",new CTableColumn("CreateTime","","DateTime",25));
                _propertycollection.Add(new ParaProperty("EditTime",System.Data.ParameterDirection.Input, System.Data.SqlDbType.DateTime));
      if(!_arraylist.Contains("EditTime"))
              _arraylist.Add("EditTime");
        	if(!_column_list.ContainsKey("EditTime"))
              _column_list.Add("EditTime","编辑时间");
      if (!_list.ContainsKey("EditTime"))
        _list.Add("EditTime",new CTableColumn("EditTime","","DateTime",26));
                _propertycollection.Add(new ParaProperty("SampleRequest",System.Data.ParameterDirection.Input, System.Data.SqlDbType.VarChar));
      if(!_arraylist.Contains("SampleRequest"))
              _arraylist.Add("SampleRequest");
        	if(!_column_list.ContainsKey("SampleRequest"))
              _column_list.Add("SampleRequest","打样要求");
      if (!_list.ContainsKey("SampleRequest"))
        _list.Add("SampleRequest",new CTableColumn("SampleRequest","","VarChar",27));
                _propertycollection.Add(new ParaProperty("OpCode",System.Data.ParameterDirection.Input, System.Data.SqlDbType.VarChar));
      if(!_arraylist.Contains("OpCode"))
              _arraylist.Add("OpCode");
        	if(!_column_list.ContainsKey("OpCode"))
              _column_list.Add("OpCode","操作员");
      if (!_list.ContainsKey("OpCode"))
        _list.Add("OpCode",new CTableColumn("OpCode","","VarChar",28));
                _propertycollection.Add(new ParaProperty("OpName",System.Data.ParameterDirection.Input, System.Data.SqlDbType.VarChar));
      if(!_arraylist.Contains("OpName"))
              _arraylist.Add("OpName");
        	if(!_column_list.ContainsKey("OpName"))
              _column_list.Add("OpName","操作员");
      if (!_list.ContainsKey("OpName"))
        _list.Add("OpName",new CTableColumn("OpName","","VarChar",29));
                // EditNum is an Int input with no lookup table. Its backing field is declared near
                // the end of the class and, like the other int fields, reads 0 until set.
                _propertycollection.Add(new ParaProperty("EditNum",System.Data.ParameterDirection.Input, System.Data.SqlDbType.Int));
      if(!_arraylist.Contains("EditNum"))
              _arraylist.Add("EditNum");
        	if(!_column_list.ContainsKey("EditNum"))
              _column_list.Add("EditNum","重打次数");
      if (!_list.ContainsKey("EditNum"))
        _list.Add("EditNum",new CTableColumn("EditNum","","Int",30));
                _propertycollection.Add(new ParaProperty("DefaultScheme",System.Data.ParameterDirection.Input, System.Data.SqlDbType.VarChar));
      if(!_arraylist.Contains("DefaultScheme"))
              _arraylist.Add("DefaultScheme");
        	if(!_column_list.ContainsKey("DefaultScheme"))
              _column_list.Add("DefaultScheme","默认方案");
      if (!_list.ContainsKey("DefaultScheme"))
        _list.Add("DefaultScheme",new CTableColumn("DefaultScheme","","VarChar",31));
                // The type name string passed to CTableColumn ("Char", "Int", "VarChar",
                // "DateTime") matches the SqlDbType member given to ParaProperty in every block.
                // Keep the two in step when changing a column's type.
                _propertycollection.Add(new ParaProperty("ApproveStatus",System.Data.ParameterDirection.Input, System.Data.SqlDbType.Char));
      if(!_arraylist.Contains("ApproveStatus"))
              _arraylist.Add("ApproveStatus");
        	if(!_column_list.ContainsKey("ApproveStatus"))
              _column_list.Add("ApproveStatus","审批状态");
      if (!_list.ContainsKey("ApproveStatus"))
        _list.Add("ApproveStatus",new CTableColumn("ApproveStatus","","Char",32));
                _propertycollection.Add(new ParaProperty("ExecStatus",System.Data.ParameterDirection.Input, System.Data.SqlDbType.Char));
      if(!_arraylist.Contains("ExecStatus"))
              _arraylist.Add("ExecStatus");
        	if(!_column_list.ContainsKey("ExecStatus"))
              _column_list.Add("ExecStatus","执行状态");
      if (!_list.ContainsKey("ExecStatus"))
        _list.Add("ExecStatus",new CTableColumn("ExecStatus","","Char",33));
                // IsAutoNo is registered as Char, and its property is a C# char defaulting to '0'.
                _propertycollection.Add(new ParaProperty("IsAutoNo",System.Data.ParameterDirection.Input, System.Data.SqlDbType.Char));
      if(!_arraylist.Contains("IsAutoNo"))
              _arraylist.Add("IsAutoNo");
        	if(!_column_list.ContainsKey("IsAutoNo"))
              _column_list.Add("IsAutoNo","是否自动编号");
      if (!_list.ContainsKey("IsAutoNo"))
        _list.Add("IsAutoNo",new CTableColumn("IsAutoNo","","Char",34));
                _propertycollection.Add(new ParaProperty("FileStatus",System.Data.ParameterDirection.Input, System.Data.SqlDbType.Char));
      if(!_arraylist.Contains("FileStatus"))
              _arraylist.Add("FileStatus");
        	if(!_column_list.ContainsKey("FileStatus"))
              _column_list.Add("FileStatus","存在附件");
      if (!_list.ContainsKey("FileStatus"))
        _list.Add("FileStatus",new CTableColumn("FileStatus","","Char",35));
                _propertycollection.Add(new ParaProperty("TransOpCode",System.Data.ParameterDirection.Input, System.Data.SqlDbType.VarChar));
      if(!_arraylist.Contains("TransOpCode"))
              _arraylist.Add("TransOpCode");
        	if(!_column_list.ContainsKey("TransOpCode"))
              _column_list.Add("TransOpCode","转移业务员");
      if (!_list.ContainsKey("TransOpCode"))
        _list.Add("TransOpCode",new CTableColumn("TransOpCode","","VarChar",36));
                // SourceBillID and ParentBillID are Int inputs. Their captions distinguish the
                // earliest source document from the immediate parent document.
                _propertycollection.Add(new ParaProperty("SourceBillID",System.Data.ParameterDirection.Input, System.Data.SqlDbType.Int));
      if(!_arraylist.Contains("SourceBillID"))
              _arraylist.Add("SourceBillID");
        	if(!_column_list.ContainsKey("SourceBillID"))
              _column_list.Add("SourceBillID","最原始单据ID");
      if (!_list.ContainsKey("SourceBillID"))
        _list.Add("SourceBillID",new CTableColumn("SourceBillID","","Int",37));
                _propertycollection.Add(new ParaProperty("ParentBillID",System.Data.ParameterDirection.Input, System.Data.SqlDbType.Int));
      if(!_arraylist.Contains("ParentBillID"))
              _arraylist.Add("ParentBillID");
        	if(!_column_list.ContainsKey("ParentBillID"))
              _column_list.Add("ParentBillID","上一级单据ID");
      if (!_list.ContainsKey("ParentBillID"))
        _list.Add("ParentBillID",new CTableColumn("ParentBillID","","Int",38));
                _propertycollection.Add(new ParaProperty("Status",System.Data.ParameterDirection.Input, System.Data.SqlDbType.Char));
      if(!_arraylist.Contains("Status"))
              _arraylist.Add("Status");
        	if(!_column_list.ContainsKey("Status"))
              _column_list.Add("Status","状态");
      if (!_list.ContainsKey("Status"))
        _list.Add("Status",new CTableColumn("Status","","Char",39));
                // __SampleNo is the 40th and final column and the second InputOutput parameter.
                // Its caption is the name itself rather than display text, and it is registered as
                // VarChar with ordinal 40.
                _propertycollection.Add(new ParaProperty("__SampleNo",System.Data.ParameterDirection.InputOutput, System.Data.SqlDbType.VarChar));
      if(!_arraylist.Contains("__SampleNo"))
              _arraylist.Add("__SampleNo");
        	if(!_column_list.ContainsKey("__SampleNo"))
              _column_list.Add("__SampleNo","__SampleNo");
      if (!_list.ContainsKey("__SampleNo"))
        _list.Add("__SampleNo",new CTableColumn("__SampleNo","","VarChar",40));
          }
 	
		/// <summary>
		/// Every property in this class is a plain get/set over a private field, with no
		/// validation, conversion or change tracking. Values assigned here are returned unchanged.
		/// </summary>
		public int                 EditMode {
		get{
		return _EditMode ;
		}
		set{
		_EditMode  = value ;
		}
		}
			
		/// <summary>
		/// ID is readable and writable like the others. Whether it is refreshed from its
		/// InputOutput parameter after a call depends on code outside this class, since this
		/// property only stores what it is given.
		/// </summary>
		public int                 ID {
		get{
		return _ID ;
		}
		set{
		_ID  = value ;
		}
		}
			
		/// <summary>
		/// The int properties read 0 until assigned, because their backing fields have no
		/// initializer.
		/// </summary>
		public int                 OrganizeID {
		get{
		return _OrganizeID ;
		}
		set{
		_OrganizeID  = value ;
		}
		}
			
		public int                 ParentID {
		get{
		return _ParentID ;
		}
		set{
		_ParentID  = value ;
		}
		}
			
		/// <summary>
		/// SampleNo returns the empty string until it is set, because _SampleNo is initialized to
		/// "".
		/// </summary>
		public string         SampleNo{
		get{
		return _SampleNo ;
		}
		set{
		_SampleNo  = value ;
		}
		}
			
		public int                 CustID {
		get{
		return _CustID ;
		}
		set{
		_CustID  = value ;
		}
		}
			
		public string         CustName{
		get{
		return _CustName ;
		}
		set{
		_CustName  = value ;
		}
		}
			
		public int                 CompanyID {
		get{
		return _CompanyID ;
		}
		set{
		_CompanyID  = value ;
		}
		}
			
		/// <summary>
		/// SampleDate accepts any string, including one that is not a valid date. This class
		/// neither checks nor reformats it, and before assignment it returns 1999-1-1.
		/// </summary>
		public string         SampleDate{
		get{
		return _SampleDate ;
		}
		set{
		_SampleDate  = value ;
		}
		}
			
		/// <summary>
		/// FinishDate behaves like SampleDate: a string defaulting to 1999-1-1, stored and returned
		/// without parsing.
		/// </summary>
		public string         FinishDate{
		get{
		return _FinishDate ;
		}
		set{
		_FinishDate  = value ;
		}
		}
			
		public string         CustGoodsCode{
		get{
		return _CustGoodsCode ;
		}
		set{
		_CustGoodsCode  = value ;
		}
		}
			
		public string         FactoryNo{
		get{
		return _FactoryNo ;
		}
		set{
		_FactoryNo  = value ;
		}
		}
			
		public string         ContractNo{
		get{
		return _ContractNo ;
		}
		set{
		_ContractNo  = value ;
		}
		}
			
		public string         BarCode{
		get{
		return _BarCode ;
		}
		set{
		_BarCode  = value ;
		}
		}
			
		public string         Linker{
		get{
		return _Linker ;
		}
		set{
		_Linker  = value ;
		}
		}
			
		public string         ExecOpCode{
		get{
		return _ExecOpCode ;
		}
		set{
		_ExecOpCode  = value ;
		}
		}
			
		/// <summary>
		/// ExecOpName is stored independently of ExecOpCode, and nothing here keeps a code and its
		/// name consistent with each other.
		/// </summary>
		public string         ExecOpName{
		get{
		return _ExecOpName ;
		}
		set{
		_ExecOpName  = value ;
		}
		}
			
		public string         CustOpCode{
		get{
		return _CustOpCode ;
		}
		set{
		_CustOpCode  = value ;
		}
		}
			
		/// <summary>
		/// CustOpName is stored independently of CustOpCode, and this class does not keep the two
		/// consistent.
		/// </summary>
		public string         CustOpName{
		get{
		return _CustOpName ;
		}
		set{
		_CustOpName  = value ;
		}
		}
			
		public string         CurrOpCode{
		get{
		return _CurrOpCode ;
		}
		set{
		_CurrOpCode  = value ;
		}
		}
			
		public int                 SampleCustID {
		get{
		return _SampleCustID ;
		}
		set{
		_SampleCustID  = value ;
		}
		}
			
		public string         SampleCustName{
		get{
		return _SampleCustName ;
		}
		set{
		_SampleCustName  = value ;
		}
		}
			
		public int                 ImportType {
		get{
		return _ImportType ;
		}
		set{
		_ImportType  = value ;
		}
		}
			
		public int                 ImportID {
		get{
		return _ImportID ;
		}
		set{
		_ImportID  = value ;
		}
		}
			
		/// <summary>
		/// CreateTime is a plain string property over a field initialized to 1999-1-1. It is not
		/// set automatically on construction.
		/// </summary>
		public string         CreateTime{
		get{
		return _CreateTime ;
		}
		set{
		_CreateTime  = value ;
		}
		}
			
		/// <summary>
		/// EditTime is likewise a plain string with the default 1999-1-1. It is not updated when
		/// other properties change.
		/// </summary>
		public string         EditTime{
		get{
		return _EditTime ;
		}
		set{
		_EditTime  = value ;
		}
		}
			
		public string         SampleRequest{
		get{
		return _SampleRequest ;
		}
		set{
		_SampleRequest  = value ;
		}
		}
			
		public string         OpCode{
		get{
		return _OpCode ;
		}
		set{
		_OpCode  = value ;
		}
		}
			
		public string         OpName{
		get{
		return _OpName ;
		}
		set{
		_OpName  = value ;
		}
		}
			
		public int                 EditNum {
		get{
		return _EditNum ;
		}
		set{
		_EditNum  = value ;
		}
		}
			
		public string         DefaultScheme{
		get{
		return _DefaultScheme ;
		}
		set{
		_DefaultScheme  = value ;
		}
		}
			
		/// <summary>
		/// ApproveStatus returns "" until assigned, even though its parameter type is Char.
		/// </summary>
		public string         ApproveStatus{
		get{
		return _ApproveStatus ;
		}
		set{
		_ApproveStatus  = value ;
		}
		}
			
		public string         ExecStatus{
		get{
		return _ExecStatus ;
		}
		set{
		_ExecStatus  = value ;
		}
		}
			
		/// <summary>
		/// IsAutoNo returns the char '0' until assigned. Assigning any other char is stored as is.
		/// </summary>
		public char                IsAutoNo {
		get{
		return _IsAutoNo ;
		}
		set{
		_IsAutoNo  = value ;
		}
		}
			
		/// <summary>
		/// FileStatus returns "" until assigned and accepts strings of any length.
		/// </summary>
		public string         FileStatus{
		get{
		return _FileStatus ;
		}
		set{
		_FileStatus  = value ;
		}
		}
			
		public string         TransOpCode{
		get{
		return _TransOpCode ;
		}
		set{
		_TransOpCode  = value ;
		}
		}
			
		public int                 SourceBillID {
		get{
		return _SourceBillID ;
		}
		set{
		_SourceBillID  = value ;
		}
		}
			
		public int                 ParentBillID {
		get{
		return _ParentBillID ;
		}
		set{
		_ParentBillID  = value ;
		}
		}
			
		/// <summary>
		/// Status returns "" until assigned, like the other status strings.
		/// </summary>
		public string         Status{
		get{
		return _Status ;
		}
		set{
		_Status  = value ;
		}
		}
			
		/// <summary>
		/// The property name __SampleNo matches the parameter name registered in the constructor
		/// exactly, including both leading underscores.
		/// </summary>
		public string         __SampleNo{
		get{
		return ___SampleNo ;
		}
		set{
		___SampleNo  = value ;
		}
		}
		/// <summary>
		/// Backing fields for the twelve int-typed properties. They have no initializers, so each
		/// holds 0 until its property is assigned.
		/// </summary>
		private   int       _EditMode ;
		private  int       _ID ;
		private  int       _OrganizeID ;
		private  int       _ParentID ;
		private  int       _CustID ;
		private  int       _CompanyID ;
		private  int       _SampleCustID ;
		private  int       _ImportType ;
		private  int       _ImportID ;
		private  int       _EditNum ;
		private  int       _SourceBillID ;
		private  int       _ParentBillID ;
        /// <summary>
        /// Instance() is the only way to obtain an object of this class. Each call returns a new
        /// object whose constructor has run all 40 registration blocks again, so two results never
        /// share their _list, _column_list or _arraylist containers.
        /// </summary>
        public static CPara_320001 Instance()
        {
            return new CPara_320001(); 
        }
    }
}
