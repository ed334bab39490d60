/*
 * Holds the parameters for one detail row of a packing record: a fixed set of 39 named values,
 * each with its ADO.NET direction, SQL type, display caption and position. The private constructor
 * is reached only through Instance, and each call builds a new object. That constructor registers
 * every name, in one fixed order, in four places: the property collection, the ordered name list,
 * the caption table and the column table. The public properties are plain wrappers over backing
 * fields. Nothing here copies values between the properties and those registrations; the
 * collections only describe the parameters, and the properties only hold their values.
 */
using System;
using System.Data;
using System.Collections;
namespace PelteVio.Common{
/// <summary>
/// CPara_270129., 箱单明细参数类
/// </summary>
#region CPara_270129.
public class CPara_270129:EvlaRa.DataLib.CParaBase
	{
	/// <summary>
	/// String backing fields are grouped here and start as the empty string, so each string
	/// property reads "" rather than null until it is assigned. The int and decimal backing fields
	/// declared beside their properties start at zero. A setter still accepts null, and nothing in
	/// this class turns null back into "".
	/// </summary>
	private string _RecGUID="";
	private string _ContainerSysNO="";
	private string _PlanGuId="";
	private string _PlanSchemeGuId="";
	private string _SchemeNo="";
	private string _SchemeGUID="";
	private string _SourceRecGUID="";
	private string _ProductRecGUID="";
	/// <summary>
	/// _Status backs a parameter registered as fixed-length SqlDbType.Char, like the GUID fields.
	/// _BoxNo, by contrast, is registered as VarChar, even though both are plain strings on the C#
	/// side.
	/// </summary>
	private string _Status="";
	private string _BoxNo="";
	private string _ContractNo="";
	private string _CustContractNo="";
	private string _SizeCode="";
	private string _BoxCode="";
	private string _Memo="";

	/// <summary>
	/// Because the constructor is private, objects come only from Instance. Each construction
	/// creates new _list, _column_list and _arraylist containers and then fills them, in one fixed
	/// order, with the same 39 parameter names.
	/// </summary>
	private CPara_270129()
		{
		// The property and query collections come from the library's own Instance factories rather
		// than from new. Whether one of those objects is shared is decided outside this class, and
		// the ParaProperty adds below have no duplicate check in front of them.
		this._propertycollection=EvlaRa.DataLib.ParaPropertyCollection.Instance();
		this._qurycollection=EvlaRa.DataLib.CQueryParaCollection.Instance();
		// _list maps each parameter name to a CTableColumn, and _column_list maps each name to a
		// display caption. Hashtable.Add throws when a key is already present, which is why every
		// Add into these two tables below sits behind a ContainsKey check.
		this._list= new System.Collections.Hashtable();
		this._column_list=new System.Collections.Hashtable();
		// Hashtables do not keep insertion order, but _arraylist does. It is therefore the one
		// container here that lists the names in the order they are registered below.
		this._arraylist=new ArrayList();

	// Each parameter is registered in the same four steps: a ParaProperty with its direction and
	// SqlDbType, its name in _arraylist, a caption in _column_list, and a CTableColumn holding the
	// type name as text and a 1-based position. EditMode is registered first, so its position is
	// 1.
	this._propertycollection.Add(new EvlaRa.DataLib.ParaProperty("EditMode",System.Data.ParameterDirection.Input,System.Data.SqlDbType.Int));
	// ArrayList.Contains is a linear scan that keeps the same name from appearing twice in the
	// ordered list. It does not stop the ParaProperty above from being added a second time.
	if(!this._arraylist.Contains("EditMode"))
		this._arraylist.Add("EditMode");
	// For EditMode, ID and RecGUID the caption stored is the name itself. From ModuleID onward the
	// caption is a separate Chinese label, while the key stays the English name.
	if(!this._column_list.ContainsKey("EditMode"))
		this._column_list.Add("EditMode","EditMode");
	// The type string passed to CTableColumn is written out by hand to match the SqlDbType on the
	// ParaProperty line, "Int" here against SqlDbType.Int. If one is changed without the other,
	// the two descriptions of the same parameter disagree.
	if(!this._list.ContainsKey("EditMode"))
		this._list.Add("EditMode",new EvlaRa.DataLib.CTableColumn("EditMode","","Int",1));

	// ID is the only parameter registered with ParameterDirection.InputOutput; every other
	// parameter is Input. Under ADO.NET rules, a command built from this entry can return a value
	// through this parameter as well as send one.
	this._propertycollection.Add(new EvlaRa.DataLib.ParaProperty("ID",System.Data.ParameterDirection.InputOutput,System.Data.SqlDbType.Int));
	if(!this._arraylist.Contains("ID"))
		this._arraylist.Add("ID");
	if(!this._column_list.ContainsKey("ID"))
		this._column_list.Add("ID","ID");
	if(!this._list.ContainsKey("ID"))
		this._list.Add("ID",new EvlaRa.DataLib.CTableColumn("ID","","Int",2));

	// RecGUID and the other names ending in GUID or GuId are registered as fixed-length Char.
	// Numbers kept as text, such as ContainerSysNO and SchemeNo, are VarChar instead.
	this._propertycollection.Add(new EvlaRa.DataLib.ParaProperty("RecGUID",System.Data.ParameterDirection.Input,System.Data.SqlDbType.Char));
	if(!this._arraylist.Contains("RecGUID"))
		this._arraylist.Add("RecGUID");
	if(!this._column_list.ContainsKey("RecGUID"))
		this._column_list.Add("RecGUID","RecGUID");
	if(!this._list.ContainsKey("RecGUID"))
		this._list.Add("RecGUID",new EvlaRa.DataLib.CTableColumn("RecGUID","","Char",3));

	this._propertycollection.Add(new EvlaRa.DataLib.ParaProperty("ModuleID",System.Data.ParameterDirection.Input,System.Data.SqlDbType.Int));
	if(!this._arraylist.Contains("ModuleID"))
		this._arraylist.Add("ModuleID");
	if(!this._column_list.ContainsKey("ModuleID"))
		this._column_list.Add("ModuleID","模块号");
	if(!this._list.ContainsKey("ModuleID"))
		this._list.Add("ModuleID",new EvlaRa.DataLib.CTableColumn("ModuleID","","Int",4));

	// MainID takes position 5, right after ModuleID at 4. Each block raises the position by
	// exactly one, so position equals the block's place in this sequence.
	this._propertycollection.Add(new EvlaRa.DataLib.ParaProperty("MainID",System.Data.ParameterDirection.Input,System.Data.SqlDbType.Int));
	if(!this._arraylist.Contains("MainID"))
		this._arraylist.Add("MainID");
	if(!this._column_list.ContainsKey("MainID"))
		this._column_list.Add("MainID","单据ID");
	if(!this._list.ContainsKey("MainID"))
		this._list.Add("MainID",new EvlaRa.DataLib.CTableColumn("MainID","","Int",5));

	this._propertycollection.Add(new EvlaRa.DataLib.ParaProperty("ContainerSysNO",System.Data.ParameterDirection.Input,System.Data.SqlDbType.VarChar));
	if(!this._arraylist.Contains("ContainerSysNO"))
		this._arraylist.Add("ContainerSysNO");
	if(!this._column_list.ContainsKey("ContainerSysNO"))
		this._column_list.Add("ContainerSysNO","货柜编号");
	if(!this._list.ContainsKey("ContainerSysNO"))
		this._list.Add("ContainerSysNO",new EvlaRa.DataLib.CTableColumn("ContainerSysNO","","VarChar",6));

	this._propertycollection.Add(new EvlaRa.DataLib.ParaProperty("PlanGuId",System.Data.ParameterDirection.Input,System.Data.SqlDbType.Char));
	if(!this._arraylist.Contains("PlanGuId"))
		this._arraylist.Add("PlanGuId");
	if(!this._column_list.ContainsKey("PlanGuId"))
		this._column_list.Add("PlanGuId","货柜计划GUID");
	if(!this._list.ContainsKey("PlanGuId"))
		this._list.Add("PlanGuId",new EvlaRa.DataLib.CTableColumn("PlanGuId","","Char",7));

	this._propertycollection.Add(new EvlaRa.DataLib.ParaProperty("PlanSchemeGuId",System.Data.ParameterDirection.Input,System.Data.SqlDbType.Char));
	if(!this._arraylist.Contains("PlanSchemeGuId"))
		this._arraylist.Add("PlanSchemeGuId");
	if(!this._column_list.ContainsKey("PlanSchemeGuId"))
		this._column_list.Add("PlanSchemeGuId","方案RECGUID");
	if(!this._list.ContainsKey("PlanSchemeGuId"))
		this._list.Add("PlanSchemeGuId",new EvlaRa.DataLib.CTableColumn("PlanSchemeGuId","","Char",8));

	this._propertycollection.Add(new EvlaRa.DataLib.ParaProperty("SchemeNo",System.Data.ParameterDirection.Input,System.Data.SqlDbType.VarChar));
	if(!this._arraylist.Contains("SchemeNo"))
		this._arraylist.Add("SchemeNo");
	if(!this._column_list.ContainsKey("SchemeNo"))
		this._column_list.Add("SchemeNo","方案NO");
	if(!this._list.ContainsKey("SchemeNo"))
		this._list.Add("SchemeNo",new EvlaRa.DataLib.CTableColumn("SchemeNo","","VarChar",9));

	this._propertycollection.Add(new EvlaRa.DataLib.ParaProperty("SchemeGUID",System.Data.ParameterDirection.Input,System.Data.SqlDbType.Char));
	if(!this._arraylist.Contains("SchemeGUID"))
		this._arraylist.Add("SchemeGUID");
	if(!this._column_list.ContainsKey("SchemeGUID"))
		this._column_list.Add("SchemeGUID","方案GUID");
	if(!this._list.ContainsKey("SchemeGUID"))
		this._list.Add("SchemeGUID",new EvlaRa.DataLib.CTableColumn("SchemeGUID","","Char",10));

	// SourceBillID, SourceModuleID and SourceRecGUID are registered one after another at positions
	// 11, 12 and 13. The first two are Int and the third is Char.
	this._propertycollection.Add(new EvlaRa.DataLib.ParaProperty("SourceBillID",System.Data.ParameterDirection.Input,System.Data.SqlDbType.Int));
	if(!this._arraylist.Contains("SourceBillID"))
		this._arraylist.Add("SourceBillID");
	if(!this._column_list.ContainsKey("SourceBillID"))
		this._column_list.Add("SourceBillID","来源主表ID");
	if(!this._list.ContainsKey("SourceBillID"))
		this._list.Add("SourceBillID",new EvlaRa.DataLib.CTableColumn("SourceBillID","","Int",11));

	this._propertycollection.Add(new EvlaRa.DataLib.ParaProperty("SourceModuleID",System.Data.ParameterDirection.Input,System.Data.SqlDbType.Int));
	if(!this._arraylist.Contains("SourceModuleID"))
		this._arraylist.Add("SourceModuleID");
	if(!this._column_list.ContainsKey("SourceModuleID"))
		this._column_list.Add("SourceModuleID","来源模块");
	if(!this._list.ContainsKey("SourceModuleID"))
		this._list.Add("SourceModuleID",new EvlaRa.DataLib.CTableColumn("SourceModuleID","","Int",12));

	this._propertycollection.Add(new EvlaRa.DataLib.ParaProperty("SourceRecGUID",System.Data.ParameterDirection.Input,System.Data.SqlDbType.Char));
	if(!this._arraylist.Contains("SourceRecGUID"))
		this._arraylist.Add("SourceRecGUID");
	if(!this._column_list.ContainsKey("SourceRecGUID"))
		this._column_list.Add("SourceRecGUID","来源方案GUID");
	if(!this._list.ContainsKey("SourceRecGUID"))
		this._list.Add("SourceRecGUID",new EvlaRa.DataLib.CTableColumn("SourceRecGUID","","Char",13));

	this._propertycollection.Add(new EvlaRa.DataLib.ParaProperty("ProductRecGUID",System.Data.ParameterDirection.Input,System.Data.SqlDbType.Char));
	if(!this._arraylist.Contains("ProductRecGUID"))
		this._arraylist.Add("ProductRecGUID");
	if(!this._column_list.ContainsKey("ProductRecGUID"))
		this._column_list.Add("ProductRecGUID","产品GUID");
	if(!this._list.ContainsKey("ProductRecGUID"))
		this._list.Add("ProductRecGUID",new EvlaRa.DataLib.CTableColumn("ProductRecGUID","","Char",14));

	// Every block from UnitNum at position 15 through TotalBulk at position 26 is registered as
	// SqlDbType.Decimal with the type name "Decimal". This matches the decimal properties declared
	// for the same names further down.
	this._propertycollection.Add(new EvlaRa.DataLib.ParaProperty("UnitNum",System.Data.ParameterDirection.Input,System.Data.SqlDbType.Decimal));
	if(!this._arraylist.Contains("UnitNum"))
		this._arraylist.Add("UnitNum");
	if(!this._column_list.ContainsKey("UnitNum"))
		this._column_list.Add("UnitNum","每箱数量");
	if(!this._list.ContainsKey("UnitNum"))
		this._list.Add("UnitNum",new EvlaRa.DataLib.CTableColumn("UnitNum","","Decimal",15));

	this._propertycollection.Add(new EvlaRa.DataLib.ParaProperty("BoxNum",System.Data.ParameterDirection.Input,System.Data.SqlDbType.Decimal));
	if(!this._arraylist.Contains("BoxNum"))
		this._arraylist.Add("BoxNum");
	if(!this._column_list.ContainsKey("BoxNum"))
		this._column_list.Add("BoxNum","箱数");
	if(!this._list.ContainsKey("BoxNum"))
		this._list.Add("BoxNum",new EvlaRa.DataLib.CTableColumn("BoxNum","","Decimal",16));

	// TotalNum, TotalGrossWeight, TotalNetWeight and TotalBulk are stored exactly as they are set.
	// No code in this class works them out from the per-box values such as UnitNum and BoxNum.
	this._propertycollection.Add(new EvlaRa.DataLib.ParaProperty("TotalNum",System.Data.ParameterDirection.Input,System.Data.SqlDbType.Decimal));
	if(!this._arraylist.Contains("TotalNum"))
		this._arraylist.Add("TotalNum");
	if(!this._column_list.ContainsKey("TotalNum"))
		this._column_list.Add("TotalNum","总数量");
	if(!this._list.ContainsKey("TotalNum"))
		this._list.Add("TotalNum",new EvlaRa.DataLib.CTableColumn("TotalNum","","Decimal",17));

	this._propertycollection.Add(new EvlaRa.DataLib.ParaProperty("GrossWeight",System.Data.ParameterDirection.Input,System.Data.SqlDbType.Decimal));
	if(!this._arraylist.Contains("GrossWeight"))
		this._arraylist.Add("GrossWeight");
	if(!this._column_list.ContainsKey("GrossWeight"))
		this._column_list.Add("GrossWeight","毛重");
	if(!this._list.ContainsKey("GrossWeight"))
		this._list.Add("GrossWeight",new EvlaRa.DataLib.CTableColumn("GrossWeight","","Decimal",18));

	this._propertycollection.Add(new EvlaRa.DataLib.ParaProperty("TotalGrossWeight",System.Data.ParameterDirection.Input,System.Data.SqlDbType.Decimal));
	if(!this._arraylist.Contains("TotalGrossWeight"))
		this._arraylist.Add("TotalGrossWeight");
	if(!this._column_list.ContainsKey("TotalGrossWeight"))
		this._column_list.Add("TotalGrossWeight","毛重小计");
	if(!this._list.ContainsKey("TotalGrossWeight"))
		this._list.Add("TotalGrossWeight",new EvlaRa.DataLib.CTableColumn("TotalGrossWeight","","Decimal",19));

	this._propertycollection.Add(new EvlaRa.DataLib.ParaProperty("NetWeight",System.Data.ParameterDirection.Input,System.Data.SqlDbType.Decimal));
	if(!this._arraylist.Contains("NetWeight"))
		this._arraylist.Add("NetWeight");
	if(!this._column_list.ContainsKey("NetWeight"))
		this._column_list.Add("NetWeight","净重");
	if(!this._list.ContainsKey("NetWeight"))
		this._list.Add("NetWeight",new EvlaRa.DataLib.CTableColumn("NetWeight","","Decimal",20));

	this._propertycollection.Add(new EvlaRa.DataLib.ParaProperty("TotalNetWeight",System.Data.ParameterDirection.Input,System.Data.SqlDbType.Decimal));
	if(!this._arraylist.Contains("TotalNetWeight"))
		this._arraylist.Add("TotalNetWeight");
	if(!this._column_list.ContainsKey("TotalNetWeight"))
		this._column_list.Add("TotalNetWeight","净重小计");
	if(!this._list.ContainsKey("TotalNetWeight"))
		this._list.Add("TotalNetWeight",new EvlaRa.DataLib.CTableColumn("TotalNetWeight","","Decimal",21));

	this._propertycollection.Add(new EvlaRa.DataLib.ParaProperty("BoxLength",System.Data.ParameterDirection.Input,System.Data.SqlDbType.Decimal));
	if(!this._arraylist.Contains("BoxLength"))
		this._arraylist.Add("BoxLength");
	if(!this._column_list.ContainsKey("BoxLength"))
		this._column_list.Add("BoxLength","长");
	if(!this._list.ContainsKey("BoxLength"))
		this._list.Add("BoxLength",new EvlaRa.DataLib.CTableColumn("BoxLength","","Decimal",22));

	this._propertycollection.Add(new EvlaRa.DataLib.ParaProperty("BoxWidth",System.Data.ParameterDirection.Input,System.Data.SqlDbType.Decimal));
	if(!this._arraylist.Contains("BoxWidth"))
		this._arraylist.Add("BoxWidth");
	if(!this._column_list.ContainsKey("BoxWidth"))
		this._column_list.Add("BoxWidth","宽");
	if(!this._list.ContainsKey("BoxWidth"))
		this._list.Add("BoxWidth",new EvlaRa.DataLib.CTableColumn("BoxWidth","","Decimal",23));

	// BoxHeigh is registered and exposed under exactly this spelling. The ParaProperty name, the
	// three collection keys, the CTableColumn name and the property name must all keep the same
	// spelling.
	this._propertycollection.Add(new EvlaRa.DataLib.ParaProperty("BoxHeigh",System.Data.ParameterDirection.Input,System.Data.SqlDbType.Decimal));
	if(!this._arraylist.Contains("BoxHeigh"))
		this._arraylist.Add("BoxHeigh");
	if(!this._column_list.ContainsKey("BoxHeigh"))
		this._column_list.Add("BoxHeigh","高");
	if(!this._list.ContainsKey("BoxHeigh"))
		this._list.Add("BoxHeigh",new EvlaRa.DataLib.CTableColumn("BoxHeigh","","Decimal",24));

	this._propertycollection.Add(new EvlaRa.DataLib.ParaProperty("BoxBulk",System.Data.ParameterDirection.Input,System.Data.SqlDbType.Decimal));
	if(!this._arraylist.Contains("BoxBulk"))
		this._arraylist.Add("BoxBulk");
	if(!this._column_list.ContainsKey("BoxBulk"))
		this._column_list.Add("BoxBulk","体积");
	if(!this._list.ContainsKey("BoxBulk"))
		this._list.Add("BoxBulk",new EvlaRa.DataLib.CTableColumn("BoxBulk","","Decimal",25));

	this._propertycollection.Add(new EvlaRa.DataLib.ParaProperty("TotalBulk",System.Data.ParameterDirection.Input,System.Data.SqlDbType.Decimal));
	if(!this._arraylist.Contains("TotalBulk"))
		this._arraylist.Add("TotalBulk");
	if(!this._column_list.ContainsKey("TotalBulk"))
		this._column_list.Add("TotalBulk","体积小计");
	if(!this._list.ContainsKey("TotalBulk"))
		this._list.Add("TotalBulk",new EvlaRa.DataLib.CTableColumn("TotalBulk","","Decimal",26));

	this._propertycollection.Add(new EvlaRa.DataLib.ParaProperty("Status",System.Data.ParameterDirection.Input,System.Data.SqlDbType.Char));
	if(!this._arraylist.Contains("Status"))
		this._arraylist.Add("Status");
	if(!this._column_list.ContainsKey("Status"))
		this._column_list.Add("Status","状态");
	if(!this._list.ContainsKey("Status"))
		this._list.Add("Status",new EvlaRa.DataLib.CTableColumn("Status","","Char",27));

	// SortID is the twenty-eighth block, so its CTableColumn carries 28. It is an Int, unlike the
	// Char Status registered just before it at 27.
	this._propertycollection.Add(new EvlaRa.DataLib.ParaProperty("SortID",System.Data.ParameterDirection.Input,System.Data.SqlDbType.Int));
	if(!this._arraylist.Contains("SortID"))
		this._arraylist.Add("SortID");
	if(!this._column_list.ContainsKey("SortID"))
		this._column_list.Add("SortID","排序号");
	if(!this._list.ContainsKey("SortID"))
		this._list.Add("SortID",new EvlaRa.DataLib.CTableColumn("SortID","","Int",28));

	this._propertycollection.Add(new EvlaRa.DataLib.ParaProperty("BoxNo",System.Data.ParameterDirection.Input,System.Data.SqlDbType.VarChar));
	if(!this._arraylist.Contains("BoxNo"))
		this._arraylist.Add("BoxNo");
	if(!this._column_list.ContainsKey("BoxNo"))
		this._column_list.Add("BoxNo","箱号");
	if(!this._list.ContainsKey("BoxNo"))
		this._list.Add("BoxNo",new EvlaRa.DataLib.CTableColumn("BoxNo","","VarChar",29));

	// BoxNoFrom and BoxNoTo are Int, while BoxNo just above is VarChar, so a box number appears
	// here both as text and as an integer range. Nothing in this class checks that BoxNoFrom is at
	// most BoxNoTo.
	this._propertycollection.Add(new EvlaRa.DataLib.ParaProperty("BoxNoFrom",System.Data.ParameterDirection.Input,System.Data.SqlDbType.Int));
	if(!this._arraylist.Contains("BoxNoFrom"))
		this._arraylist.Add("BoxNoFrom");
	if(!this._column_list.ContainsKey("BoxNoFrom"))
		this._column_list.Add("BoxNoFrom","起始箱号");
	if(!this._list.ContainsKey("BoxNoFrom"))
		this._list.Add("BoxNoFrom",new EvlaRa.DataLib.CTableColumn("BoxNoFrom","","Int",30));

	this._propertycollection.Add(new EvlaRa.DataLib.ParaProperty("BoxNoTo",System.Data.ParameterDirection.Input,System.Data.SqlDbType.Int));
	if(!this._arraylist.Contains("BoxNoTo"))
		this._arraylist.Add("BoxNoTo");
	if(!this._column_list.ContainsKey("BoxNoTo"))
		this._column_list.Add("BoxNoTo","终止箱号");
	if(!this._list.ContainsKey("BoxNoTo"))
		this._list.Add("BoxNoTo",new EvlaRa.DataLib.CTableColumn("BoxNoTo","","Int",31));

	// ProductId is an Int at position 32. ProductRecGUID, registered earlier at 14, is a separate
	// Char entry, and nothing here ties the two together.
	this._propertycollection.Add(new EvlaRa.DataLib.ParaProperty("ProductId",System.Data.ParameterDirection.Input,System.Data.SqlDbType.Int));
	if(!this._arraylist.Contains("ProductId"))
		this._arraylist.Add("ProductId");
	if(!this._column_list.ContainsKey("ProductId"))
		this._column_list.Add("ProductId","产品ID");
	if(!this._list.ContainsKey("ProductId"))
		this._list.Add("ProductId",new EvlaRa.DataLib.CTableColumn("ProductId","","Int",32));

	this._propertycollection.Add(new EvlaRa.DataLib.ParaProperty("ContractNo",System.Data.ParameterDirection.Input,System.Data.SqlDbType.VarChar));
	if(!this._arraylist.Contains("ContractNo"))
		this._arraylist.Add("ContractNo");
	if(!this._column_list.ContainsKey("ContractNo"))
		this._column_list.Add("ContractNo","外销合同号");
	if(!this._list.ContainsKey("ContractNo"))
		this._list.Add("ContractNo",new EvlaRa.DataLib.CTableColumn("ContractNo","","VarChar",33));

	this._propertycollection.Add(new EvlaRa.DataLib.ParaProperty("CustContractNo",System.Data.ParameterDirection.Input,System.Data.SqlDbType.VarChar));
	if(!this._arraylist.Contains("CustContractNo"))
		this._arraylist.Add("CustContractNo");
	if(!this._column_list.ContainsKey("CustContractNo"))
		this._column_list.Add("CustContractNo","客户订单号");
	if(!this._list.ContainsKey("CustContractNo"))
		this._list.Add("CustContractNo",new EvlaRa.DataLib.CTableColumn("CustContractNo","","VarChar",34));

	this._propertycollection.Add(new EvlaRa.DataLib.ParaProperty("SizeCode",System.Data.ParameterDirection.Input,System.Data.SqlDbType.VarChar));
	if(!this._arraylist.Contains("SizeCode"))
		this._arraylist.Add("SizeCode");
	if(!this._column_list.ContainsKey("SizeCode"))
		this._column_list.Add("SizeCode","尺码");
	if(!this._list.ContainsKey("SizeCode"))
		this._list.Add("SizeCode",new EvlaRa.DataLib.CTableColumn("SizeCode","","VarChar",35));

	this._propertycollection.Add(new EvlaRa.DataLib.ParaProperty("BoxCode",System.Data.ParameterDirection.Input,System.Data.SqlDbType.VarChar));
	if(!this._arraylist.Contains("BoxCode"))
		this._arraylist.Add("BoxCode");
	if(!this._column_list.ContainsKey("BoxCode"))
		this._column_list.Add("BoxCode","外箱标签");
	if(!this._list.ContainsKey("BoxCode"))
		this._list.Add("BoxCode",new EvlaRa.DataLib.CTableColumn("BoxCode","","VarChar",36));

	// InnerBoxNum is registered as Int, while InnerNum just after it is Decimal. The two inner-box
	// values therefore differ in both SQL type and C# type.
	this._propertycollection.Add(new EvlaRa.DataLib.ParaProperty("InnerBoxNum",System.Data.ParameterDirection.Input,System.Data.SqlDbType.Int));
	if(!this._arraylist.Contains("InnerBoxNum"))
		this._arraylist.Add("InnerBoxNum");
	if(!this._column_list.ContainsKey("InnerBoxNum"))
		this._column_list.Add("InnerBoxNum","内盒个数");
	if(!this._list.ContainsKey("InnerBoxNum"))
		this._list.Add("InnerBoxNum",new EvlaRa.DataLib.CTableColumn("InnerBoxNum","","Int",37));

	this._propertycollection.Add(new EvlaRa.DataLib.ParaProperty("InnerNum",System.Data.ParameterDirection.Input,System.Data.SqlDbType.Decimal));
	if(!this._arraylist.Contains("InnerNum"))
		this._arraylist.Add("InnerNum");
	if(!this._column_list.ContainsKey("InnerNum"))
		this._column_list.Add("InnerNum","内盒小计");
	if(!this._list.ContainsKey("InnerNum"))
		this._list.Add("InnerNum",new EvlaRa.DataLib.CTableColumn("InnerNum","","Decimal",38));

	// Memo is the last block, at position 39. A parameter appended after it would take position 40
	// and needs all four registration steps plus a property with a matching name and C# type.
	this._propertycollection.Add(new EvlaRa.DataLib.ParaProperty("Memo",System.Data.ParameterDirection.Input,System.Data.SqlDbType.VarChar));
	if(!this._arraylist.Contains("Memo"))
		this._arraylist.Add("Memo");
	if(!this._column_list.ContainsKey("Memo"))
		this._column_list.Add("Memo","备注");
	if(!this._list.ContainsKey("Memo"))
		this._list.Add("Memo",new EvlaRa.DataLib.CTableColumn("Memo","","VarChar",39));

		}
		#region 自动生成属性
		/// <summary>
		/// Each property below only reads or writes its backing field. There is no validation, and
		/// setting a value does not change any of the collections filled by the constructor.
		/// </summary>
		private int _EditMode;
		public int EditMode
		{
		set{ _EditMode=value;}
		get{return _EditMode;}
		}

		/// <summary>
		/// ID reads 0 on every newly built object until it is set. There is no separate flag
		/// showing whether it has been assigned.
		/// </summary>
		private int _ID;
		public int ID
		{
		set{ _ID=value;}
		get{return _ID;}
		}

		/// <summary>
		/// RecGUID wraps _RecGUID, which is declared near the top of the class with the other
		/// string fields, so it starts as "".
		/// </summary>
		public string RecGUID
		{
		set{ _RecGUID=value;}
		get{return _RecGUID;}
		}

		private int _ModuleID;
		public int ModuleID
		{
		set{ _ModuleID=value;}
		get{return _ModuleID;}
		}

		private int _MainID;
		public int MainID
		{
		set{ _MainID=value;}
		get{return _MainID;}
		}

		/// <summary>
		/// ContainerSysNO keeps the capital NO of its backing field and of its registered name, and
		/// the two spellings have to stay the same.
		/// </summary>
		public string ContainerSysNO
		{
		set{ _ContainerSysNO=value;}
		get{return _ContainerSysNO;}
		}

		public string PlanGuId
		{
		set{ _PlanGuId=value;}
		get{return _PlanGuId;}
		}

		public string PlanSchemeGuId
		{
		set{ _PlanSchemeGuId=value;}
		get{return _PlanSchemeGuId;}
		}

		public string SchemeNo
		{
		set{ _SchemeNo=value;}
		get{return _SchemeNo;}
		}

		public string SchemeGUID
		{
		set{ _SchemeGUID=value;}
		get{return _SchemeGUID;}
		}

		private int _SourceBillID;
		public int SourceBillID
		{
		set{ _SourceBillID=value;}
		get{return _SourceBillID;}
		}

		private int _SourceModuleID;
		public int SourceModuleID
		{
		set{ _SourceModuleID=value;}
		get{return _SourceModuleID;}
		}

		public string SourceRecGUID
		{
		set{ _SourceRecGUID=value;}
		get{return _SourceRecGUID;}
		}

		public string ProductRecGUID
		{
		set{ _ProductRecGUID=value;}
		get{return _ProductRecGUID;}
		}

		/// <summary>
		/// The decimal properties from UnitNum through TotalBulk, plus InnerNum, read 0m until set,
		/// which is the same as an explicit zero quantity.
		/// </summary>
		private decimal _UnitNum;
		public decimal UnitNum
		{
		set{ _UnitNum=value;}
		get{return _UnitNum;}
		}

		private decimal _BoxNum;
		public decimal BoxNum
		{
		set{ _BoxNum=value;}
		get{return _BoxNum;}
		}

		private decimal _TotalNum;
		public decimal TotalNum
		{
		set{ _TotalNum=value;}
		get{return _TotalNum;}
		}

		private decimal _GrossWeight;
		public decimal GrossWeight
		{
		set{ _GrossWeight=value;}
		get{return _GrossWeight;}
		}

		private decimal _TotalGrossWeight;
		public decimal TotalGrossWeight
		{
		set{ _TotalGrossWeight=value;}
		get{return _TotalGrossWeight;}
		}

		private decimal _NetWeight;
		public decimal NetWeight
		{
		set{ _NetWeight=value;}
		get{return _NetWeight;}
		}

		private decimal _TotalNetWeight;
		public decimal TotalNetWeight
		{
		set{ _TotalNetWeight=value;}
		get{return _TotalNetWeight;}
		}

		private decimal _BoxLength;
		public decimal BoxLength
		{
		set{ _BoxLength=value;}
		get{return _BoxLength;}
		}

		private decimal _BoxWidth;
		public decimal BoxWidth
		{
		set{ _BoxWidth=value;}
		get{return _BoxWidth;}
		}

		private decimal _BoxHeigh;
		public decimal BoxHeigh
		{
		set{ _BoxHeigh=value;}
		get{return _BoxHeigh;}
		}

		private decimal _BoxBulk;
		public decimal BoxBulk
		{
		set{ _BoxBulk=value;}
		get{return _BoxBulk;}
		}

		private decimal _TotalBulk;
		public decimal TotalBulk
		{
		set{ _TotalBulk=value;}
		get{return _TotalBulk;}
		}

		/// <summary>
		/// Status wraps a string that starts as "". The class does not restrict it to any set of
		/// codes or to the length of the Char parameter it is registered as.
		/// </summary>
		public string Status
		{
		set{ _Status=value;}
		get{return _Status;}
		}

		private int _SortID;
		public int SortID
		{
		set{ _SortID=value;}
		get{return _SortID;}
		}

		public string BoxNo
		{
		set{ _BoxNo=value;}
		get{return _BoxNo;}
		}

		/// <summary>
		/// BoxNoFrom and BoxNoTo default to 0. Both reading 0 therefore looks the same as a range
		/// that was never set.
		/// </summary>
		private int _BoxNoFrom;
		public int BoxNoFrom
		{
		set{ _BoxNoFrom=value;}
		get{return _BoxNoFrom;}
		}

		private int _BoxNoTo;
		public int BoxNoTo
		{
		set{ _BoxNoTo=value;}
		get{return _BoxNoTo;}
		}

		private int _ProductId;
		public int ProductId
		{
		set{ _ProductId=value;}
		get{return _ProductId;}
		}

		public string ContractNo
		{
		set{ _ContractNo=value;}
		get{return _ContractNo;}
		}

		public string CustContractNo
		{
		set{ _CustContractNo=value;}
		get{return _CustContractNo;}
		}

		public string SizeCode
		{
		set{ _SizeCode=value;}
		get{return _SizeCode;}
		}

		public string BoxCode
		{
		set{ _BoxCode=value;}
		get{return _BoxCode;}
		}

		/// <summary>
		/// InnerBoxNum is an int property, while InnerNum below is decimal, matching the SqlDbType
		/// chosen for each during registration.
		/// </summary>
		private int _InnerBoxNum;
		public int InnerBoxNum
		{
		set{ _InnerBoxNum=value;}
		get{return _InnerBoxNum;}
		}

		private decimal _InnerNum;
		public decimal InnerNum
		{
		set{ _InnerNum=value;}
		get{return _InnerNum;}
		}

		/// <summary>
		/// Memo is the last property, mirroring the last registration block. The property list
		/// follows the registration order from EditMode to Memo.
		/// </summary>
		public string Memo
		{
		set{ _Memo=value;}
		get{return _Memo;}
		}
		#endregion
		/// <summary>
		/// Instance is the only way to get an object, because the constructor is private. Each call
		/// returns a new object and runs all 39 registration blocks again, so code that must share
		/// one set of values should keep the returned reference rather than call Instance again.
		/// </summary>
		public static CPara_270129 Instance()
		{
			return new CPara_270129();
		}
}
#endregion
}
