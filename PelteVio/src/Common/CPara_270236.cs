/*
 * Describes a record of 76 named database parameters and keeps one typed value for each of them.
 * The private constructor registers every parameter in four inherited collections: a parameter
 * list with SQL type and direction, an ordered name list, a name-to-caption table, and a
 * name-to-column table that carries a type name and a position from 1 to 76. Each registered name
 * has a matching backing field and property whose CLR type follows the SQL type: int for Int,
 * string for Char and VarChar, decimal for Decimal. Callers obtain instances only through
 * Instance(). Every property is a plain get/set with no validation, conversion or link back to the
 * collections.
 */
using System;

namespace PelteVio.Common
{
	///<summary>
	///订舱托柜计算参数
  ///</summary>
	public  class CPara_270236 : EvlaRa.DataLib.CParaBase
	{
		/// <summary>
		/// Private, so the static Instance() below is the only way to create one. Each construction
		/// fills the inherited collections from scratch. The registration blocks run in a fixed
		/// order, and that order sets both the sequence in _arraylist and the position numbers
		/// passed to CTableColumn.
		/// </summary>
		private CPara_270236()
		{
			// The five collection fields belong to CParaBase and are assigned before any
			// registration because every block below writes into them. Whether
			// ParaPropertyCollection.Instance() gives back a fresh or a shared collection is
			// decided in that class, not here. This constructor only appends to whatever it
			// returns.
			_propertycollection = EvlaRa.DataLib.ParaPropertyCollection.Instance();
			_qurycollection = EvlaRa.DataLib.CQueryParaCollection.Instance();
			// _list maps each parameter name to a CTableColumn descriptor, and _column_list maps
			// the same name to a caption string. Hashtable.Add throws ArgumentException when the
			// key is already present. The ContainsKey checks in every block keep a repeated name
			// from throwing in the middle of construction.
			_list = new System.Collections.Hashtable();
			_column_list = new System.Collections.Hashtable();
			// A Hashtable does not keep insertion order, so _arraylist is the collection here that
			// records the sequence in which names were registered. After construction it lists the
			// names from EditMode through SortID, one entry per block, in the same order as the
			// positions 1 to 76.
			_arraylist = new System.Collections.ArrayList();

			// Every block follows the same four steps for one name. It adds a ParaProperty with
			// the name, direction and SqlDbType. It appends the name to _arraylist. It stores a
			// caption in _column_list. It stores a CTableColumn whose type string spells the
			// SqlDbType member ("Int", "Char", "VarChar", "Decimal") and whose last argument is
			// the next position. For EditMode that gives Input, Int, caption "EditMode" and
			// position 1.
			_propertycollection.Add(new  EvlaRa.DataLib.ParaProperty("EditMode",System.Data.ParameterDirection.Input,System.Data.SqlDbType.Int));
				// The collections were created empty just above, and each name appears in one
				// block only, so these guards add every name here. If a name were repeated, the
				// guards would keep its first entry in the three local collections. The
				// ParaProperty add on the line before has no guard.
				if(!_arraylist.Contains("EditMode")){
					_arraylist.Add("EditMode");
				}
				if(!_column_list.ContainsKey("EditMode")){
					_column_list.Add("EditMode","EditMode");
				}
				if(!_list.ContainsKey("EditMode")){
					// The CTableColumn arguments are the name, an empty string, the type name and
					// the position. The position increases by one per block, so a block inserted
					// in the middle would shift the numbers of every block after it unless they
					// are renumbered by hand.
					_list.Add("EditMode", new EvlaRa.DataLib.CTableColumn("EditMode","","Int",1));
				}
			// ID is the only parameter of the 76 registered with ParameterDirection.InputOutput;
			// all the others are Input. In ADO.NET terms, an InputOutput parameter both sends a
			// value and can receive one back from the command. This class does not copy a returned
			// value into the ID property itself.
			_propertycollection.Add(new  EvlaRa.DataLib.ParaProperty("ID",System.Data.ParameterDirection.InputOutput,System.Data.SqlDbType.Int));
				if(!_arraylist.Contains("ID")){
					_arraylist.Add("ID");
				}
				if(!_column_list.ContainsKey("ID")){
					_column_list.Add("ID","ID");
				}
				if(!_list.ContainsKey("ID")){
					_list.Add("ID", new EvlaRa.DataLib.CTableColumn("ID","","Int",2));
				}
			_propertycollection.Add(new  EvlaRa.DataLib.ParaProperty("ModuleID",System.Data.ParameterDirection.Input,System.Data.SqlDbType.Int));
				if(!_arraylist.Contains("ModuleID")){
					_arraylist.Add("ModuleID");
				}
				if(!_column_list.ContainsKey("ModuleID")){
					// From ModuleID on, the caption stored in _column_list differs from the
					// parameter name. EditMode, ID and RecGUID use their own names as captions.
					// The parameter name, not the caption, is the key in all three Hashtable and
					// ArrayList entries.
					_column_list.Add("ModuleID","模块号");
				}
				if(!_list.ContainsKey("ModuleID")){
					_list.Add("ModuleID", new EvlaRa.DataLib.CTableColumn("ModuleID","","Int",3));
				}
			_propertycollection.Add(new  EvlaRa.DataLib.ParaProperty("BillID",System.Data.ParameterDirection.Input,System.Data.SqlDbType.Int));
				if(!_arraylist.Contains("BillID")){
					_arraylist.Add("BillID");
				}
				if(!_column_list.ContainsKey("BillID")){
					_column_list.Add("BillID","单据ID");
				}
				if(!_list.ContainsKey("BillID")){
					_list.Add("BillID", new EvlaRa.DataLib.CTableColumn("BillID","","Int",4));
				}
			// RecGUID is registered as SqlDbType.Char, a fixed-length character type, while its
			// property is a string that starts as "". The same Char pairing is used for PlanGuId,
			// ProductRecGUID and SchemeGUID at positions 6 to 8.
			_propertycollection.Add(new  EvlaRa.DataLib.ParaProperty("RecGUID",System.Data.ParameterDirection.Input,System.Data.SqlDbType.Char));
				if(!_arraylist.Contains("RecGUID")){
					_arraylist.Add("RecGUID");
				}
				if(!_column_list.ContainsKey("RecGUID")){
					_column_list.Add("RecGUID","RecGUID");
				}
				if(!_list.ContainsKey("RecGUID")){
					_list.Add("RecGUID", new EvlaRa.DataLib.CTableColumn("RecGUID","","Char",5));
				}
			
			// The name is spelled "PlanGuId" with this exact casing in all four places in this
			// block and in the property below. A rename has to change the ParaProperty name, the
			// ArrayList entry, both Hashtable keys, the CTableColumn name and the property
			// together, or the entries stop sharing one key.
			_propertycollection.Add(new  EvlaRa.DataLib.ParaProperty("PlanGuId",System.Data.ParameterDirection.Input,System.Data.SqlDbType.Char));
				if(!_arraylist.Contains("PlanGuId")){
					_arraylist.Add("PlanGuId");
				}
				if(!_column_list.ContainsKey("PlanGuId")){
					_column_list.Add("PlanGuId","货柜计划GUID");
				}
				if(!_list.ContainsKey("PlanGuId")){
					_list.Add("PlanGuId", new EvlaRa.DataLib.CTableColumn("PlanGuId","","Char",6));
				}
			
			_propertycollection.Add(new  EvlaRa.DataLib.ParaProperty("ProductRecGUID",System.Data.ParameterDirection.Input,System.Data.SqlDbType.Char));
				if(!_arraylist.Contains("ProductRecGUID")){
					_arraylist.Add("ProductRecGUID");
				}
				if(!_column_list.ContainsKey("ProductRecGUID")){
					_column_list.Add("ProductRecGUID","产品GUID");
				}
				if(!_list.ContainsKey("ProductRecGUID")){
					_list.Add("ProductRecGUID", new EvlaRa.DataLib.CTableColumn("ProductRecGUID","","Char",7));
				}
			
			_propertycollection.Add(new  EvlaRa.DataLib.ParaProperty("SchemeGUID",System.Data.ParameterDirection.Input,System.Data.SqlDbType.Char));
				if(!_arraylist.Contains("SchemeGUID")){
					_arraylist.Add("SchemeGUID");
				}
				if(!_column_list.ContainsKey("SchemeGUID")){
					_column_list.Add("SchemeGUID","方案GUID");
				}
				if(!_list.ContainsKey("SchemeGUID")){
					_list.Add("SchemeGUID", new EvlaRa.DataLib.CTableColumn("SchemeGUID","","Char",8));
				}
			
			// ContainerSysNO is the first VarChar parameter. Its property is a string that starts
			// as "" rather than null.
			_propertycollection.Add(new  EvlaRa.DataLib.ParaProperty("ContainerSysNO",System.Data.ParameterDirection.Input,System.Data.SqlDbType.VarChar));
				if(!_arraylist.Contains("ContainerSysNO")){
					_arraylist.Add("ContainerSysNO");
				}
				if(!_column_list.ContainsKey("ContainerSysNO")){
					_column_list.Add("ContainerSysNO","货柜编号");
				}
				if(!_list.ContainsKey("ContainerSysNO")){
					_list.Add("ContainerSysNO", new EvlaRa.DataLib.CTableColumn("ContainerSysNO","","VarChar",9));
				}
			// RowKind is a plain Int with position 10. No range or allowed set of values is
			// checked here; any int set on the property is what the object holds.
			_propertycollection.Add(new  EvlaRa.DataLib.ParaProperty("RowKind",System.Data.ParameterDirection.Input,System.Data.SqlDbType.Int));
				if(!_arraylist.Contains("RowKind")){
					_arraylist.Add("RowKind");
				}
				if(!_column_list.ContainsKey("RowKind")){
					_column_list.Add("RowKind","记录类型");
				}
				if(!_list.ContainsKey("RowKind")){
					_list.Add("RowKind", new EvlaRa.DataLib.CTableColumn("RowKind","","Int",10));
				}
			// SourceModuleID and SourceBillID (positions 11 and 12) are Int parameters like
			// ModuleID and BillID at positions 3 and 4. They are separate fields, and nothing in
			// this class copies values between the two pairs.
			_propertycollection.Add(new  EvlaRa.DataLib.ParaProperty("SourceModuleID",System.Data.ParameterDirection.Input,System.Data.SqlDbType.Int));
				if(!_arraylist.Contains("SourceModuleID")){
					_arraylist.Add("SourceModuleID");
				}
				if(!_column_list.ContainsKey("SourceModuleID")){
					_column_list.Add("SourceModuleID","来源模块");
				}
				if(!_list.ContainsKey("SourceModuleID")){
					_list.Add("SourceModuleID", new EvlaRa.DataLib.CTableColumn("SourceModuleID","","Int",11));
				}
			_propertycollection.Add(new  EvlaRa.DataLib.ParaProperty("SourceBillID",System.Data.ParameterDirection.Input,System.Data.SqlDbType.Int));
				if(!_arraylist.Contains("SourceBillID")){
					_arraylist.Add("SourceBillID");
				}
				if(!_column_list.ContainsKey("SourceBillID")){
					_column_list.Add("SourceBillID","来源主表ID");
				}
				if(!_list.ContainsKey("SourceBillID")){
					_list.Add("SourceBillID", new EvlaRa.DataLib.CTableColumn("SourceBillID","","Int",12));
				}
			
			// SchemeNo, SchemeName and SchemeType form positions 13 to 15. The first two are
			// VarChar strings and SchemeType is an Int, so its property is an int that defaults to
			// 0.
			_propertycollection.Add(new  EvlaRa.DataLib.ParaProperty("SchemeNo",System.Data.ParameterDirection.Input,System.Data.SqlDbType.VarChar));
				if(!_arraylist.Contains("SchemeNo")){
					_arraylist.Add("SchemeNo");
				}
				if(!_column_list.ContainsKey("SchemeNo")){
					_column_list.Add("SchemeNo","方案编号");
				}
				if(!_list.ContainsKey("SchemeNo")){
					_list.Add("SchemeNo", new EvlaRa.DataLib.CTableColumn("SchemeNo","","VarChar",13));
				}
			
			_propertycollection.Add(new  EvlaRa.DataLib.ParaProperty("SchemeName",System.Data.ParameterDirection.Input,System.Data.SqlDbType.VarChar));
				if(!_arraylist.Contains("SchemeName")){
					_arraylist.Add("SchemeName");
				}
				if(!_column_list.ContainsKey("SchemeName")){
					_column_list.Add("SchemeName","方案名称");
				}
				if(!_list.ContainsKey("SchemeName")){
					_list.Add("SchemeName", new EvlaRa.DataLib.CTableColumn("SchemeName","","VarChar",14));
				}
			_propertycollection.Add(new  EvlaRa.DataLib.ParaProperty("SchemeType",System.Data.ParameterDirection.Input,System.Data.SqlDbType.Int));
				if(!_arraylist.Contains("SchemeType")){
					_arraylist.Add("SchemeType");
				}
				if(!_column_list.ContainsKey("SchemeType")){
					_column_list.Add("SchemeType","方案类型");
				}
				if(!_list.ContainsKey("SchemeType")){
					_list.Add("SchemeType", new EvlaRa.DataLib.CTableColumn("SchemeType","","Int",15));
				}
			
			// Positions 16 to 28, from GoodsCode through CustContractNo, are all VarChar
			// parameters with string properties. None of them is registered with a length here, so
			// any length limit would have to come from the ParaProperty class or the database.
			_propertycollection.Add(new  EvlaRa.DataLib.ParaProperty("GoodsCode",System.Data.ParameterDirection.Input,System.Data.SqlDbType.VarChar));
				if(!_arraylist.Contains("GoodsCode")){
					_arraylist.Add("GoodsCode");
				}
				if(!_column_list.ContainsKey("GoodsCode")){
					_column_list.Add("GoodsCode","产品编码");
				}
				if(!_list.ContainsKey("GoodsCode")){
					_list.Add("GoodsCode", new EvlaRa.DataLib.CTableColumn("GoodsCode","","VarChar",16));
				}
			
			_propertycollection.Add(new  EvlaRa.DataLib.ParaProperty("SpecNo",System.Data.ParameterDirection.Input,System.Data.SqlDbType.VarChar));
				if(!_arraylist.Contains("SpecNo")){
					_arraylist.Add("SpecNo");
				}
				if(!_column_list.ContainsKey("SpecNo")){
					_column_list.Add("SpecNo","规格编号");
				}
				if(!_list.ContainsKey("SpecNo")){
					_list.Add("SpecNo", new EvlaRa.DataLib.CTableColumn("SpecNo","","VarChar",17));
				}
			
			_propertycollection.Add(new  EvlaRa.DataLib.ParaProperty("CustGoodsCode",System.Data.ParameterDirection.Input,System.Data.SqlDbType.VarChar));
				if(!_arraylist.Contains("CustGoodsCode")){
					_arraylist.Add("CustGoodsCode");
				}
				if(!_column_list.ContainsKey("CustGoodsCode")){
					_column_list.Add("CustGoodsCode","客户货号");
				}
				if(!_list.ContainsKey("CustGoodsCode")){
					_list.Add("CustGoodsCode", new EvlaRa.DataLib.CTableColumn("CustGoodsCode","","VarChar",18));
				}
			
			_propertycollection.Add(new  EvlaRa.DataLib.ParaProperty("GoodsCName",System.Data.ParameterDirection.Input,System.Data.SqlDbType.VarChar));
				if(!_arraylist.Contains("GoodsCName")){
					_arraylist.Add("GoodsCName");
				}
				if(!_column_list.ContainsKey("GoodsCName")){
					_column_list.Add("GoodsCName","中文名称");
				}
				if(!_list.ContainsKey("GoodsCName")){
					_list.Add("GoodsCName", new EvlaRa.DataLib.CTableColumn("GoodsCName","","VarChar",19));
				}
			
			_propertycollection.Add(new  EvlaRa.DataLib.ParaProperty("GoodsEName",System.Data.ParameterDirection.Input,System.Data.SqlDbType.VarChar));
				if(!_arraylist.Contains("GoodsEName")){
					_arraylist.Add("GoodsEName");
				}
				if(!_column_list.ContainsKey("GoodsEName")){
					_column_list.Add("GoodsEName","英文名称");
				}
				if(!_list.ContainsKey("GoodsEName")){
					_list.Add("GoodsEName", new EvlaRa.DataLib.CTableColumn("GoodsEName","","VarChar",20));
				}
			
			_propertycollection.Add(new  EvlaRa.DataLib.ParaProperty("GoodsCDesc",System.Data.ParameterDirection.Input,System.Data.SqlDbType.VarChar));
				if(!_arraylist.Contains("GoodsCDesc")){
					_arraylist.Add("GoodsCDesc");
				}
				if(!_column_list.ContainsKey("GoodsCDesc")){
					_column_list.Add("GoodsCDesc","中文描述");
				}
				if(!_list.ContainsKey("GoodsCDesc")){
					_list.Add("GoodsCDesc", new EvlaRa.DataLib.CTableColumn("GoodsCDesc","","VarChar",21));
				}
			
			_propertycollection.Add(new  EvlaRa.DataLib.ParaProperty("GoodsEDesc",System.Data.ParameterDirection.Input,System.Data.SqlDbType.VarChar));
				if(!_arraylist.Contains("GoodsEDesc")){
					_arraylist.Add("GoodsEDesc");
				}
				if(!_column_list.ContainsKey("GoodsEDesc")){
					_column_list.Add("GoodsEDesc","英文描述");
				}
				if(!_list.ContainsKey("GoodsEDesc")){
					_list.Add("GoodsEDesc", new EvlaRa.DataLib.CTableColumn("GoodsEDesc","","VarChar",22));
				}
			
			_propertycollection.Add(new  EvlaRa.DataLib.ParaProperty("GoodsSpec",System.Data.ParameterDirection.Input,System.Data.SqlDbType.VarChar));
				if(!_arraylist.Contains("GoodsSpec")){
					_arraylist.Add("GoodsSpec");
				}
				if(!_column_list.ContainsKey("GoodsSpec")){
					_column_list.Add("GoodsSpec","规格说明");
				}
				if(!_list.ContainsKey("GoodsSpec")){
					_list.Add("GoodsSpec", new EvlaRa.DataLib.CTableColumn("GoodsSpec","","VarChar",23));
				}
			
			_propertycollection.Add(new  EvlaRa.DataLib.ParaProperty("PackageDesc",System.Data.ParameterDirection.Input,System.Data.SqlDbType.VarChar));
				if(!_arraylist.Contains("PackageDesc")){
					_arraylist.Add("PackageDesc");
				}
				if(!_column_list.ContainsKey("PackageDesc")){
					_column_list.Add("PackageDesc","包装说明");
				}
				if(!_list.ContainsKey("PackageDesc")){
					_list.Add("PackageDesc", new EvlaRa.DataLib.CTableColumn("PackageDesc","","VarChar",24));
				}
			
			_propertycollection.Add(new  EvlaRa.DataLib.ParaProperty("OuterPackageUnit",System.Data.ParameterDirection.Input,System.Data.SqlDbType.VarChar));
				if(!_arraylist.Contains("OuterPackageUnit")){
					_arraylist.Add("OuterPackageUnit");
				}
				if(!_column_list.ContainsKey("OuterPackageUnit")){
					_column_list.Add("OuterPackageUnit","外包装单位");
				}
				if(!_list.ContainsKey("OuterPackageUnit")){
					_list.Add("OuterPackageUnit", new EvlaRa.DataLib.CTableColumn("OuterPackageUnit","","VarChar",25));
				}
			
			_propertycollection.Add(new  EvlaRa.DataLib.ParaProperty("Color",System.Data.ParameterDirection.Input,System.Data.SqlDbType.VarChar));
				if(!_arraylist.Contains("Color")){
					_arraylist.Add("Color");
				}
				if(!_column_list.ContainsKey("Color")){
					_column_list.Add("Color","颜色");
				}
				if(!_list.ContainsKey("Color")){
					_list.Add("Color", new EvlaRa.DataLib.CTableColumn("Color","","VarChar",26));
				}
			
			_propertycollection.Add(new  EvlaRa.DataLib.ParaProperty("SaleContractNo",System.Data.ParameterDirection.Input,System.Data.SqlDbType.VarChar));
				if(!_arraylist.Contains("SaleContractNo")){
					_arraylist.Add("SaleContractNo");
				}
				if(!_column_list.ContainsKey("SaleContractNo")){
					_column_list.Add("SaleContractNo","销售合同号");
				}
				if(!_list.ContainsKey("SaleContractNo")){
					_list.Add("SaleContractNo", new EvlaRa.DataLib.CTableColumn("SaleContractNo","","VarChar",27));
				}
			
			_propertycollection.Add(new  EvlaRa.DataLib.ParaProperty("CustContractNo",System.Data.ParameterDirection.Input,System.Data.SqlDbType.VarChar));
				if(!_arraylist.Contains("CustContractNo")){
					_arraylist.Add("CustContractNo");
				}
				if(!_column_list.ContainsKey("CustContractNo")){
					_column_list.Add("CustContractNo","客户合同号");
				}
				if(!_list.ContainsKey("CustContractNo")){
					_list.Add("CustContractNo", new EvlaRa.DataLib.CTableColumn("CustContractNo","","VarChar",28));
				}
			
			// Field01 to Field30 are thirty Decimal parameters at positions 29 to 58, so each
			// one's position is its number plus 28. For example, Field10 is at 10 + 28 = 38, and
			// Field30 is at 58. Their captions follow the same numbering.
			_propertycollection.Add(new  EvlaRa.DataLib.ParaProperty("Field01",System.Data.ParameterDirection.Input,System.Data.SqlDbType.Decimal));
				if(!_arraylist.Contains("Field01")){
					_arraylist.Add("Field01");
				}
				if(!_column_list.ContainsKey("Field01")){
					_column_list.Add("Field01","值1");
				}
				if(!_list.ContainsKey("Field01")){
					_list.Add("Field01", new EvlaRa.DataLib.CTableColumn("Field01","","Decimal",29));
				}
			_propertycollection.Add(new  EvlaRa.DataLib.ParaProperty("Field02",System.Data.ParameterDirection.Input,System.Data.SqlDbType.Decimal));
				if(!_arraylist.Contains("Field02")){
					_arraylist.Add("Field02");
				}
				if(!_column_list.ContainsKey("Field02")){
					_column_list.Add("Field02","值2");
				}
				if(!_list.ContainsKey("Field02")){
					_list.Add("Field02", new EvlaRa.DataLib.CTableColumn("Field02","","Decimal",30));
				}
			// Each FieldNN block differs from its neighbours only in the two-digit suffix, the
			// caption number and the position. If a Field block is edited, all three must move
			// together to keep the pattern of position equal to number plus 28.
			_propertycollection.Add(new  EvlaRa.DataLib.ParaProperty("Field03",System.Data.ParameterDirection.Input,System.Data.SqlDbType.Decimal));
				if(!_arraylist.Contains("Field03")){
					_arraylist.Add("Field03");
				}
				if(!_column_list.ContainsKey("Field03")){
					_column_list.Add("Field03","值3");
				}
				if(!_list.ContainsKey("Field03")){
					_list.Add("Field03", new EvlaRa.DataLib.CTableColumn("Field03","","Decimal",31));
				}
			_propertycollection.Add(new  EvlaRa.DataLib.ParaProperty("Field04",System.Data.ParameterDirection.Input,System.Data.SqlDbType.Decimal));
				if(!_arraylist.Contains("Field04")){
					_arraylist.Add("Field04");
				}
				if(!_column_list.ContainsKey("Field04")){
					_column_list.Add("Field04","值4");
				}
				if(!_list.ContainsKey("Field04")){
					_list.Add("Field04", new EvlaRa.DataLib.CTableColumn("Field04","","Decimal",32));
				}
			_propertycollection.Add(new  EvlaRa.DataLib.ParaProperty("Field05",System.Data.ParameterDirection.Input,System.Data.SqlDbType.Decimal));
				if(!_arraylist.Contains("Field05")){
					_arraylist.Add("Field05");
				}
				if(!_column_list.ContainsKey("Field05")){
					_column_list.Add("Field05","值5");
				}
				if(!_list.ContainsKey("Field05")){
					_list.Add("Field05", new EvlaRa.DataLib.CTableColumn("Field05","","Decimal",33));
				}
			_propertycollection.Add(new  EvlaRa.DataLib.ParaProperty("Field06",System.Data.ParameterDirection.Input,System.Data.SqlDbType.Decimal));
				if(!_arraylist.Contains("Field06")){
					_arraylist.Add("Field06");
				}
				if(!_column_list.ContainsKey("Field06")){
					_column_list.Add("Field06","值6");
				}
				if(!_list.ContainsKey("Field06")){
					_list.Add("Field06", new EvlaRa.DataLib.CTableColumn("Field06","","Decimal",34));
				}
			_propertycollection.Add(new  EvlaRa.DataLib.ParaProperty("Field07",System.Data.ParameterDirection.Input,System.Data.SqlDbType.Decimal));
				if(!_arraylist.Contains("Field07")){
					_arraylist.Add("Field07");
				}
				if(!_column_list.ContainsKey("Field07")){
					_column_list.Add("Field07","值7");
				}
				if(!_list.ContainsKey("Field07")){
					_list.Add("Field07", new EvlaRa.DataLib.CTableColumn("Field07","","Decimal",35));
				}
			_propertycollection.Add(new  EvlaRa.DataLib.ParaProperty("Field08",System.Data.ParameterDirection.Input,System.Data.SqlDbType.Decimal));
				if(!_arraylist.Contains("Field08")){
					_arraylist.Add("Field08");
				}
				if(!_column_list.ContainsKey("Field08")){
					_column_list.Add("Field08","值8");
				}
				if(!_list.ContainsKey("Field08")){
					_list.Add("Field08", new EvlaRa.DataLib.CTableColumn("Field08","","Decimal",36));
				}
			_propertycollection.Add(new  EvlaRa.DataLib.ParaProperty("Field09",System.Data.ParameterDirection.Input,System.Data.SqlDbType.Decimal));
				if(!_arraylist.Contains("Field09")){
					_arraylist.Add("Field09");
				}
				if(!_column_list.ContainsKey("Field09")){
					_column_list.Add("Field09","值9");
				}
				if(!_list.ContainsKey("Field09")){
					_list.Add("Field09", new EvlaRa.DataLib.CTableColumn("Field09","","Decimal",37));
				}
			// Field10 is where the suffix reaches two significant digits. Names stay zero-padded
			// to two digits ("Field01" to "Field09"), so the string keys compare exactly only when
			// the padding is kept.
			_propertycollection.Add(new  EvlaRa.DataLib.ParaProperty("Field10",System.Data.ParameterDirection.Input,System.Data.SqlDbType.Decimal));
				if(!_arraylist.Contains("Field10")){
					_arraylist.Add("Field10");
				}
				if(!_column_list.ContainsKey("Field10")){
					_column_list.Add("Field10","值10");
				}
				if(!_list.ContainsKey("Field10")){
					_list.Add("Field10", new EvlaRa.DataLib.CTableColumn("Field10","","Decimal",38));
				}
			_propertycollection.Add(new  EvlaRa.DataLib.ParaProperty("Field11",System.Data.ParameterDirection.Input,System.Data.SqlDbType.Decimal));
				if(!_arraylist.Contains("Field11")){
					_arraylist.Add("Field11");
				}
				if(!_column_list.ContainsKey("Field11")){
					_column_list.Add("Field11","值11");
				}
				if(!_list.ContainsKey("Field11")){
					_list.Add("Field11", new EvlaRa.DataLib.CTableColumn("Field11","","Decimal",39));
				}
			_propertycollection.Add(new  EvlaRa.DataLib.ParaProperty("Field12",System.Data.ParameterDirection.Input,System.Data.SqlDbType.Decimal));
				if(!_arraylist.Contains("Field12")){
					_arraylist.Add("Field12");
				}
				if(!_column_list.ContainsKey("Field12")){
					_column_list.Add("Field12","值12");
				}
				if(!_list.ContainsKey("Field12")){
					_list.Add("Field12", new EvlaRa.DataLib.CTableColumn("Field12","","Decimal",40));
				}
			_propertycollection.Add(new  EvlaRa.DataLib.ParaProperty("Field13",System.Data.ParameterDirection.Input,System.Data.SqlDbType.Decimal));
				if(!_arraylist.Contains("Field13")){
					_arraylist.Add("Field13");
				}
				if(!_column_list.ContainsKey("Field13")){
					_column_list.Add("Field13","值13");
				}
				if(!_list.ContainsKey("Field13")){
					_list.Add("Field13", new EvlaRa.DataLib.CTableColumn("Field13","","Decimal",41));
				}
			_propertycollection.Add(new  EvlaRa.DataLib.ParaProperty("Field14",System.Data.ParameterDirection.Input,System.Data.SqlDbType.Decimal));
				if(!_arraylist.Contains("Field14")){
					_arraylist.Add("Field14");
				}
				if(!_column_list.ContainsKey("Field14")){
					_column_list.Add("Field14","值14");
				}
				if(!_list.ContainsKey("Field14")){
					_list.Add("Field14", new EvlaRa.DataLib.CTableColumn("Field14","","Decimal",42));
				}
			_propertycollection.Add(new  EvlaRa.DataLib.ParaProperty("Field15",System.Data.ParameterDirection.Input,System.Data.SqlDbType.Decimal));
				if(!_arraylist.Contains("Field15")){
					_arraylist.Add("Field15");
				}
				if(!_column_list.ContainsKey("Field15")){
					_column_list.Add("Field15","值15");
				}
				if(!_list.ContainsKey("Field15")){
					_list.Add("Field15", new EvlaRa.DataLib.CTableColumn("Field15","","Decimal",43));
				}
			_propertycollection.Add(new  EvlaRa.DataLib.ParaProperty("Field16",System.Data.ParameterDirection.Input,System.Data.SqlDbType.Decimal));
				if(!_arraylist.Contains("Field16")){
					_arraylist.Add("Field16");
				}
				if(!_column_list.ContainsKey("Field16")){
					_column_list.Add("Field16","值16");
				}
				if(!_list.ContainsKey("Field16")){
					_list.Add("Field16", new EvlaRa.DataLib.CTableColumn("Field16","","Decimal",44));
				}
			_propertycollection.Add(new  EvlaRa.DataLib.ParaProperty("Field17",System.Data.ParameterDirection.Input,System.Data.SqlDbType.Decimal));
				if(!_arraylist.Contains("Field17")){
					_arraylist.Add("Field17");
				}
				if(!_column_list.ContainsKey("Field17")){
					_column_list.Add("Field17","值17");
				}
				if(!_list.ContainsKey("Field17")){
					_list.Add("Field17", new EvlaRa.DataLib.CTableColumn("Field17","","Decimal",45));
				}
			_propertycollection.Add(new  EvlaRa.DataLib.ParaProperty("Field18",System.Data.ParameterDirection.Input,System.Data.SqlDbType.Decimal));
				if(!_arraylist.Contains("Field18")){
					_arraylist.Add("Field18");
				}
				if(!_column_list.ContainsKey("Field18")){
					_column_list.Add("Field18","值18");
				}
				if(!_list.ContainsKey("Field18")){
					_list.Add("Field18", new EvlaRa.DataLib.CTableColumn("Field18","","Decimal",46));
				}
			_propertycollection.Add(new  EvlaRa.DataLib.ParaProperty("Field19",System.Data.ParameterDirection.Input,System.Data.SqlDbType.Decimal));
				if(!_arraylist.Contains("Field19")){
					_arraylist.Add("Field19");
				}
				if(!_column_list.ContainsKey("Field19")){
					_column_list.Add("Field19","值19");
				}
				if(!_list.ContainsKey("Field19")){
					_list.Add("Field19", new EvlaRa.DataLib.CTableColumn("Field19","","Decimal",47));
				}
			// Field20 is at position 48, following the same rule of number plus 28 (20 + 28 = 48).
			_propertycollection.Add(new  EvlaRa.DataLib.ParaProperty("Field20",System.Data.ParameterDirection.Input,System.Data.SqlDbType.Decimal));
				if(!_arraylist.Contains("Field20")){
					_arraylist.Add("Field20");
				}
				if(!_column_list.ContainsKey("Field20")){
					_column_list.Add("Field20","值20");
				}
				if(!_list.ContainsKey("Field20")){
					_list.Add("Field20", new EvlaRa.DataLib.CTableColumn("Field20","","Decimal",48));
				}
			_propertycollection.Add(new  EvlaRa.DataLib.ParaProperty("Field21",System.Data.ParameterDirection.Input,System.Data.SqlDbType.Decimal));
				if(!_arraylist.Contains("Field21")){
					_arraylist.Add("Field21");
				}
				if(!_column_list.ContainsKey("Field21")){
					_column_list.Add("Field21","值21");
				}
				if(!_list.ContainsKey("Field21")){
					_list.Add("Field21", new EvlaRa.DataLib.CTableColumn("Field21","","Decimal",49));
				}
			_propertycollection.Add(new  EvlaRa.DataLib.ParaProperty("Field22",System.Data.ParameterDirection.Input,System.Data.SqlDbType.Decimal));
				if(!_arraylist.Contains("Field22")){
					_arraylist.Add("Field22");
				}
				if(!_column_list.ContainsKey("Field22")){
					_column_list.Add("Field22","值22");
				}
				if(!_list.ContainsKey("Field22")){
					_list.Add("Field22", new EvlaRa.DataLib.CTableColumn("Field22","","Decimal",50));
				}
			_propertycollection.Add(new  EvlaRa.DataLib.ParaProperty("Field23",System.Data.ParameterDirection.Input,System.Data.SqlDbType.Decimal));
				if(!_arraylist.Contains("Field23")){
					_arraylist.Add("Field23");
				}
				if(!_column_list.ContainsKey("Field23")){
					_column_list.Add("Field23","值23");
				}
				if(!_list.ContainsKey("Field23")){
					_list.Add("Field23", new EvlaRa.DataLib.CTableColumn("Field23","","Decimal",51));
				}
			_propertycollection.Add(new  EvlaRa.DataLib.ParaProperty("Field24",System.Data.ParameterDirection.Input,System.Data.SqlDbType.Decimal));
				if(!_arraylist.Contains("Field24")){
					_arraylist.Add("Field24");
				}
				if(!_column_list.ContainsKey("Field24")){
					_column_list.Add("Field24","值24");
				}
				if(!_list.ContainsKey("Field24")){
					_list.Add("Field24", new EvlaRa.DataLib.CTableColumn("Field24","","Decimal",52));
				}
			_propertycollection.Add(new  EvlaRa.DataLib.ParaProperty("Field25",System.Data.ParameterDirection.Input,System.Data.SqlDbType.Decimal));
				if(!_arraylist.Contains("Field25")){
					_arraylist.Add("Field25");
				}
				if(!_column_list.ContainsKey("Field25")){
					_column_list.Add("Field25","值25");
				}
				if(!_list.ContainsKey("Field25")){
					_list.Add("Field25", new EvlaRa.DataLib.CTableColumn("Field25","","Decimal",53));
				}
			_propertycollection.Add(new  EvlaRa.DataLib.ParaProperty("Field26",System.Data.ParameterDirection.Input,System.Data.SqlDbType.Decimal));
				if(!_arraylist.Contains("Field26")){
					_arraylist.Add("Field26");
				}
				if(!_column_list.ContainsKey("Field26")){
					_column_list.Add("Field26","值26");
				}
				if(!_list.ContainsKey("Field26")){
					_list.Add("Field26", new EvlaRa.DataLib.CTableColumn("Field26","","Decimal",54));
				}
			_propertycollection.Add(new  EvlaRa.DataLib.ParaProperty("Field27",System.Data.ParameterDirection.Input,System.Data.SqlDbType.Decimal));
				if(!_arraylist.Contains("Field27")){
					_arraylist.Add("Field27");
				}
				if(!_column_list.ContainsKey("Field27")){
					_column_list.Add("Field27","值27");
				}
				if(!_list.ContainsKey("Field27")){
					_list.Add("Field27", new EvlaRa.DataLib.CTableColumn("Field27","","Decimal",55));
				}
			_propertycollection.Add(new  EvlaRa.DataLib.ParaProperty("Field28",System.Data.ParameterDirection.Input,System.Data.SqlDbType.Decimal));
				if(!_arraylist.Contains("Field28")){
					_arraylist.Add("Field28");
				}
				if(!_column_list.ContainsKey("Field28")){
					_column_list.Add("Field28","值28");
				}
				if(!_list.ContainsKey("Field28")){
					_list.Add("Field28", new EvlaRa.DataLib.CTableColumn("Field28","","Decimal",56));
				}
			_propertycollection.Add(new  EvlaRa.DataLib.ParaProperty("Field29",System.Data.ParameterDirection.Input,System.Data.SqlDbType.Decimal));
				if(!_arraylist.Contains("Field29")){
					_arraylist.Add("Field29");
				}
				if(!_column_list.ContainsKey("Field29")){
					_column_list.Add("Field29","值29");
				}
				if(!_list.ContainsKey("Field29")){
					_list.Add("Field29", new EvlaRa.DataLib.CTableColumn("Field29","","Decimal",57));
				}
			// Field30 closes the generic decimal range at position 58. The next block continues at
			// 59 with InnerNum.
			_propertycollection.Add(new  EvlaRa.DataLib.ParaProperty("Field30",System.Data.ParameterDirection.Input,System.Data.SqlDbType.Decimal));
				if(!_arraylist.Contains("Field30")){
					_arraylist.Add("Field30");
				}
				if(!_column_list.ContainsKey("Field30")){
					_column_list.Add("Field30","值30");
				}
				if(!_list.ContainsKey("Field30")){
					_list.Add("Field30", new EvlaRa.DataLib.CTableColumn("Field30","","Decimal",58));
				}
			// InnerNum is Decimal, but InnerBoxNum in the next block is Int. The property types
			// follow that difference: decimal for InnerNum and int for InnerBoxNum. Assigning a
			// fractional value to InnerBoxNum needs an explicit conversion in calling code.
			_propertycollection.Add(new  EvlaRa.DataLib.ParaProperty("InnerNum",System.Data.ParameterDirection.Input,System.Data.SqlDbType.Decimal));
				if(!_arraylist.Contains("InnerNum")){
					_arraylist.Add("InnerNum");
				}
				if(!_column_list.ContainsKey("InnerNum")){
					_column_list.Add("InnerNum","小计数");
				}
				if(!_list.ContainsKey("InnerNum")){
					_list.Add("InnerNum", new EvlaRa.DataLib.CTableColumn("InnerNum","","Decimal",59));
				}
			_propertycollection.Add(new  EvlaRa.DataLib.ParaProperty("InnerBoxNum",System.Data.ParameterDirection.Input,System.Data.SqlDbType.Int));
				if(!_arraylist.Contains("InnerBoxNum")){
					_arraylist.Add("InnerBoxNum");
				}
				if(!_column_list.ContainsKey("InnerBoxNum")){
					_column_list.Add("InnerBoxNum","内盒数量");
				}
				if(!_list.ContainsKey("InnerBoxNum")){
					_list.Add("InnerBoxNum", new EvlaRa.DataLib.CTableColumn("InnerBoxNum","","Int",60));
				}
			// UnitNum, BoxNum and TotalNum (positions 61 to 63) are independent decimal values.
			// This class does not compute TotalNum from UnitNum and BoxNum; for example, setting
			// UnitNum to 12 and BoxNum to 5 leaves TotalNum at 0 until a caller sets it.
			_propertycollection.Add(new  EvlaRa.DataLib.ParaProperty("UnitNum",System.Data.ParameterDirection.Input,System.Data.SqlDbType.Decimal));
				if(!_arraylist.Contains("UnitNum")){
					_arraylist.Add("UnitNum");
				}
				if(!_column_list.ContainsKey("UnitNum")){
					_column_list.Add("UnitNum","每箱数量");
				}
				if(!_list.ContainsKey("UnitNum")){
					_list.Add("UnitNum", new EvlaRa.DataLib.CTableColumn("UnitNum","","Decimal",61));
				}
			_propertycollection.Add(new  EvlaRa.DataLib.ParaProperty("BoxNum",System.Data.ParameterDirection.Input,System.Data.SqlDbType.Decimal));
				if(!_arraylist.Contains("BoxNum")){
					_arraylist.Add("BoxNum");
				}
				if(!_column_list.ContainsKey("BoxNum")){
					_column_list.Add("BoxNum","箱数");
				}
				if(!_list.ContainsKey("BoxNum")){
					_list.Add("BoxNum", new EvlaRa.DataLib.CTableColumn("BoxNum","","Decimal",62));
				}
			_propertycollection.Add(new  EvlaRa.DataLib.ParaProperty("TotalNum",System.Data.ParameterDirection.Input,System.Data.SqlDbType.Decimal));
				if(!_arraylist.Contains("TotalNum")){
					_arraylist.Add("TotalNum");
				}
				if(!_column_list.ContainsKey("TotalNum")){
					_column_list.Add("TotalNum","总数量");
				}
				if(!_list.ContainsKey("TotalNum")){
					_list.Add("TotalNum", new EvlaRa.DataLib.CTableColumn("TotalNum","","Decimal",63));
				}
			// The weights come in pairs at positions 64 to 67: GrossWeight with TotalGrossWeight,
			// and NetWeight with TotalNetWeight. As with the counts, no total is derived here;
			// each property holds exactly what was assigned.
			_propertycollection.Add(new  EvlaRa.DataLib.ParaProperty("GrossWeight",System.Data.ParameterDirection.Input,System.Data.SqlDbType.Decimal));
				if(!_arraylist.Contains("GrossWeight")){
					_arraylist.Add("GrossWeight");
				}
				if(!_column_list.ContainsKey("GrossWeight")){
					_column_list.Add("GrossWeight","毛重");
				}
				if(!_list.ContainsKey("GrossWeight")){
					_list.Add("GrossWeight", new EvlaRa.DataLib.CTableColumn("GrossWeight","","Decimal",64));
				}
			_propertycollection.Add(new  EvlaRa.DataLib.ParaProperty("TotalGrossWeight",System.Data.ParameterDirection.Input,System.Data.SqlDbType.Decimal));
				if(!_arraylist.Contains("TotalGrossWeight")){
					_arraylist.Add("TotalGrossWeight");
				}
				if(!_column_list.ContainsKey("TotalGrossWeight")){
					_column_list.Add("TotalGrossWeight","毛重小计");
				}
				if(!_list.ContainsKey("TotalGrossWeight")){
					_list.Add("TotalGrossWeight", new EvlaRa.DataLib.CTableColumn("TotalGrossWeight","","Decimal",65));
				}
			_propertycollection.Add(new  EvlaRa.DataLib.ParaProperty("NetWeight",System.Data.ParameterDirection.Input,System.Data.SqlDbType.Decimal));
				if(!_arraylist.Contains("NetWeight")){
					_arraylist.Add("NetWeight");
				}
				if(!_column_list.ContainsKey("NetWeight")){
					_column_list.Add("NetWeight","净重");
				}
				if(!_list.ContainsKey("NetWeight")){
					_list.Add("NetWeight", new EvlaRa.DataLib.CTableColumn("NetWeight","","Decimal",66));
				}
			_propertycollection.Add(new  EvlaRa.DataLib.ParaProperty("TotalNetWeight",System.Data.ParameterDirection.Input,System.Data.SqlDbType.Decimal));
				if(!_arraylist.Contains("TotalNetWeight")){
					_arraylist.Add("TotalNetWeight");
				}
				if(!_column_list.ContainsKey("TotalNetWeight")){
					_column_list.Add("TotalNetWeight","净重小计");
				}
				if(!_list.ContainsKey("TotalNetWeight")){
					_list.Add("TotalNetWeight", new EvlaRa.DataLib.CTableColumn("TotalNetWeight","","Decimal",67));
				}
			// BoxLength, BoxWidth and Boxheigh are positions 68 to 70, followed by BoxBulk and
			// TotalBulk at 71 and 72. BoxBulk is not computed from the three dimensions in this
			// class; for example, dimensions 0.5, 0.4 and 0.3 leave BoxBulk at 0 unless it is set
			// separately.
			_propertycollection.Add(new  EvlaRa.DataLib.ParaProperty("BoxLength",System.Data.ParameterDirection.Input,System.Data.SqlDbType.Decimal));
				if(!_arraylist.Contains("BoxLength")){
					_arraylist.Add("BoxLength");
				}
				if(!_column_list.ContainsKey("BoxLength")){
					_column_list.Add("BoxLength","长");
				}
				if(!_list.ContainsKey("BoxLength")){
					_list.Add("BoxLength", new EvlaRa.DataLib.CTableColumn("BoxLength","","Decimal",68));
				}
			_propertycollection.Add(new  EvlaRa.DataLib.ParaProperty("BoxWidth",System.Data.ParameterDirection.Input,System.Data.SqlDbType.Decimal));
				if(!_arraylist.Contains("BoxWidth")){
					_arraylist.Add("BoxWidth");
				}
				if(!_column_list.ContainsKey("BoxWidth")){
					_column_list.Add("BoxWidth","宽");
				}
				if(!_list.ContainsKey("BoxWidth")){
					_list.Add("BoxWidth", new EvlaRa.DataLib.CTableColumn("BoxWidth","","Decimal",69));
				}
			// The name is "Boxheigh" exactly, and the property and field below use the same
			// spelling. A renamed property that no longer matches this string would leave the
			// registered name and the property name out of step.
			_propertycollection.Add(new  EvlaRa.DataLib.ParaProperty("Boxheigh",System.Data.ParameterDirection.Input,System.Data.SqlDbType.Decimal));
				if(!_arraylist.Contains("Boxheigh")){
					_arraylist.Add("Boxheigh");
				}
				if(!_column_list.ContainsKey("Boxheigh")){
					_column_list.Add("Boxheigh","高");
				}
				if(!_list.ContainsKey("Boxheigh")){
					_list.Add("Boxheigh", new EvlaRa.DataLib.CTableColumn("Boxheigh","","Decimal",70));
				}
			_propertycollection.Add(new  EvlaRa.DataLib.ParaProperty("BoxBulk",System.Data.ParameterDirection.Input,System.Data.SqlDbType.Decimal));
				if(!_arraylist.Contains("BoxBulk")){
					_arraylist.Add("BoxBulk");
				}
				if(!_column_list.ContainsKey("BoxBulk")){
					_column_list.Add("BoxBulk","体积");
				}
				if(!_list.ContainsKey("BoxBulk")){
					_list.Add("BoxBulk", new EvlaRa.DataLib.CTableColumn("BoxBulk","","Decimal",71));
				}
			_propertycollection.Add(new  EvlaRa.DataLib.ParaProperty("TotalBulk",System.Data.ParameterDirection.Input,System.Data.SqlDbType.Decimal));
				if(!_arraylist.Contains("TotalBulk")){
					_arraylist.Add("TotalBulk");
				}
				if(!_column_list.ContainsKey("TotalBulk")){
					_column_list.Add("TotalBulk","体积小计");
				}
				if(!_list.ContainsKey("TotalBulk")){
					_list.Add("TotalBulk", new EvlaRa.DataLib.CTableColumn("TotalBulk","","Decimal",72));
				}
			
			// BoxNo is a VarChar string, while BoxNoTo and BoxNoFrom in the next two blocks are
			// Int. So the single box number is text and the range ends are whole numbers.
			_propertycollection.Add(new  EvlaRa.DataLib.ParaProperty("BoxNo",System.Data.ParameterDirection.Input,System.Data.SqlDbType.VarChar));
				if(!_arraylist.Contains("BoxNo")){
					_arraylist.Add("BoxNo");
				}
				if(!_column_list.ContainsKey("BoxNo")){
					_column_list.Add("BoxNo","箱号");
				}
				if(!_list.ContainsKey("BoxNo")){
					_list.Add("BoxNo", new EvlaRa.DataLib.CTableColumn("BoxNo","","VarChar",73));
				}
			// BoxNoTo is registered before BoxNoFrom, so it gets position 74 and BoxNoFrom gets
			// 75. The _arraylist order therefore lists the end of the range before its start.
			// Nothing here checks that BoxNoFrom is not greater than BoxNoTo.
			_propertycollection.Add(new  EvlaRa.DataLib.ParaProperty("BoxNoTo",System.Data.ParameterDirection.Input,System.Data.SqlDbType.Int));
				if(!_arraylist.Contains("BoxNoTo")){
					_arraylist.Add("BoxNoTo");
				}
				if(!_column_list.ContainsKey("BoxNoTo")){
					_column_list.Add("BoxNoTo","终止箱号");
				}
				if(!_list.ContainsKey("BoxNoTo")){
					_list.Add("BoxNoTo", new EvlaRa.DataLib.CTableColumn("BoxNoTo","","Int",74));
				}
			_propertycollection.Add(new  EvlaRa.DataLib.ParaProperty("BoxNoFrom",System.Data.ParameterDirection.Input,System.Data.SqlDbType.Int));
				if(!_arraylist.Contains("BoxNoFrom")){
					_arraylist.Add("BoxNoFrom");
				}
				if(!_column_list.ContainsKey("BoxNoFrom")){
					_column_list.Add("BoxNoFrom","起始箱号");
				}
				if(!_list.ContainsKey("BoxNoFrom")){
					_list.Add("BoxNoFrom", new EvlaRa.DataLib.CTableColumn("BoxNoFrom","","Int",75));
				}
			// SortID is the last block, at position 76. That matches the count of entries each
			// collection holds after construction: 76 names in _arraylist, 76 keys in each
			// Hashtable, and 76 additions to _propertycollection.
			_propertycollection.Add(new  EvlaRa.DataLib.ParaProperty("SortID",System.Data.ParameterDirection.Input,System.Data.SqlDbType.Int));
				if(!_arraylist.Contains("SortID")){
					_arraylist.Add("SortID");
				}
				if(!_column_list.ContainsKey("SortID")){
					_column_list.Add("SortID","排序号");
				}
				if(!_list.ContainsKey("SortID")){
					_list.Add("SortID", new EvlaRa.DataLib.CTableColumn("SortID","","Int",76));
				}
		}

		#region 公共属性
		/// <summary>
		/// Numeric backing fields like this one have no initializer, so a new instance holds 0 for
		/// EditMode and every other int or decimal property. Setting a property changes only its
		/// field; the ParaProperty and CTableColumn entries built in the constructor are not
		/// touched.
		/// </summary>
		private int _EditMode ;
		public int EditMode{
			get{
				return _EditMode;
			}
			set{
				_EditMode=value;
			}
		}

		/// <summary>
		/// ID starts at 0 like the other int fields. It is the one property whose registered
		/// parameter is InputOutput, but its getter and setter are the same plain field access as
		/// the rest.
		/// </summary>
		private int _ID ;
		public int ID{
			get{
				return _ID;
			}
			set{
				_ID=value;
			}
		}

		private int _ModuleID ;
		public int ModuleID{
			get{
				return _ModuleID;
			}
			set{
				_ModuleID=value;
			}
		}

		private int _BillID ;
		public int BillID{
			get{
				return _BillID;
			}
			set{
				_BillID=value;
			}
		}

		/// <summary>
		/// String fields start as "" so a new instance returns empty text rather than null from
		/// these getters. The setter stores whatever it is given, including null, so the
		/// empty-string default holds only until a caller assigns something else.
		/// </summary>
		private string _RecGUID= "";
		public string RecGUID{
			get{
				return _RecGUID;
			}
			set{
				_RecGUID=value;
			}
		}

		/// <summary>
		/// The property casing "PlanGuId" matches the registered name exactly. Changing either one
		/// alone would make them differ.
		/// </summary>
		private string _PlanGuId= "";
		public string PlanGuId{
			get{
				return _PlanGuId;
			}
			set{
				_PlanGuId=value;
			}
		}

		private string _ProductRecGUID= "";
		public string ProductRecGUID{
			get{
				return _ProductRecGUID;
			}
			set{
				_ProductRecGUID=value;
			}
		}

		private string _SchemeGUID= "";
		public string SchemeGUID{
			get{
				return _SchemeGUID;
			}
			set{
				_SchemeGUID=value;
			}
		}

		private string _ContainerSysNO= "";
		public string ContainerSysNO{
			get{
				return _ContainerSysNO;
			}
			set{
				_ContainerSysNO=value;
			}
		}

		/// <summary>
		/// RowKind accepts any int. No enumeration or range is applied here.
		/// </summary>
		private int _RowKind ;
		public int RowKind{
			get{
				return _RowKind;
			}
			set{
				_RowKind=value;
			}
		}

		private int _SourceModuleID ;
		public int SourceModuleID{
			get{
				return _SourceModuleID;
			}
			set{
				_SourceModuleID=value;
			}
		}

		private int _SourceBillID ;
		public int SourceBillID{
			get{
				return _SourceBillID;
			}
			set{
				_SourceBillID=value;
			}
		}

		private string _SchemeNo= "";
		public string SchemeNo{
			get{
				return _SchemeNo;
			}
			set{
				_SchemeNo=value;
			}
		}

		private string _SchemeName= "";
		public string SchemeName{
			get{
				return _SchemeName;
			}
			set{
				_SchemeName=value;
			}
		}

		/// <summary>
		/// SchemeType is an int in step with its Int registration, unlike SchemeNo and SchemeName,
		/// which are strings.
		/// </summary>
		private int _SchemeType ;
		public int SchemeType{
			get{
				return _SchemeType;
			}
			set{
				_SchemeType=value;
			}
		}

		private string _GoodsCode= "";
		public string GoodsCode{
			get{
				return _GoodsCode;
			}
			set{
				_GoodsCode=value;
			}
		}

		private string _SpecNo= "";
		public string SpecNo{
			get{
				return _SpecNo;
			}
			set{
				_SpecNo=value;
			}
		}

		private string _CustGoodsCode= "";
		public string CustGoodsCode{
			get{
				return _CustGoodsCode;
			}
			set{
				_CustGoodsCode=value;
			}
		}

		private string _GoodsCName= "";
		public string GoodsCName{
			get{
				return _GoodsCName;
			}
			set{
				_GoodsCName=value;
			}
		}

		private string _GoodsEName= "";
		public string GoodsEName{
			get{
				return _GoodsEName;
			}
			set{
				_GoodsEName=value;
			}
		}

		private string _GoodsCDesc= "";
		public string GoodsCDesc{
			get{
				return _GoodsCDesc;
			}
			set{
				_GoodsCDesc=value;
			}
		}

		private string _GoodsEDesc= "";
		public string GoodsEDesc{
			get{
				return _GoodsEDesc;
			}
			set{
				_GoodsEDesc=value;
			}
		}

		private string _GoodsSpec= "";
		public string GoodsSpec{
			get{
				return _GoodsSpec;
			}
			set{
				_GoodsSpec=value;
			}
		}

		private string _PackageDesc= "";
		public string PackageDesc{
			get{
				return _PackageDesc;
			}
			set{
				_PackageDesc=value;
			}
		}

		private string _OuterPackageUnit= "";
		public string OuterPackageUnit{
			get{
				return _OuterPackageUnit;
			}
			set{
				_OuterPackageUnit=value;
			}
		}

		private string _Color= "";
		public string Color{
			get{
				return _Color;
			}
			set{
				_Color=value;
			}
		}

		private string _SaleContractNo= "";
		public string SaleContractNo{
			get{
				return _SaleContractNo;
			}
			set{
				_SaleContractNo=value;
			}
		}

		private string _CustContractNo= "";
		public string CustContractNo{
			get{
				return _CustContractNo;
			}
			set{
				_CustContractNo=value;
			}
		}

		/// <summary>
		/// The thirty FieldNN properties are decimal with a default of 0m. They carry no meaning of
		/// their own in this class beyond their registered captions and positions.
		/// </summary>
		private decimal _Field01 ;
		public decimal Field01{
			get{
				return _Field01;
			}
			set{
				_Field01=value;
			}
		}

		private decimal _Field02 ;
		public decimal Field02{
			get{
				return _Field02;
			}
			set{
				_Field02=value;
			}
		}

		private decimal _Field03 ;
		public decimal Field03{
			get{
				return _Field03;
			}
			set{
				_Field03=value;
			}
		}

		private decimal _Field04 ;
		public decimal Field04{
			get{
				return _Field04;
			}
			set{
				_Field04=value;
			}
		}

		private decimal _Field05 ;
		public decimal Field05{
			get{
				return _Field05;
			}
			set{
				_Field05=value;
			}
		}

		private decimal _Field06 ;
		public decimal Field06{
			get{
				return _Field06;
			}
			set{
				_Field06=value;
			}
		}

		private decimal _Field07 ;
		public decimal Field07{
			get{
				return _Field07;
			}
			set{
				_Field07=value;
			}
		}

		private decimal _Field08 ;
		public decimal Field08{
			get{
				return _Field08;
			}
			set{
				_Field08=value;
			}
		}

		private decimal _Field09 ;
		public decimal Field09{
			get{
				return _Field09;
			}
			set{
				_Field09=value;
			}
		}

		private decimal _Field10 ;
		public decimal Field10{
			get{
				return _Field10;
			}
			set{
				_Field10=value;
			}
		}

		private decimal _Field11 ;
		public decimal Field11{
			get{
				return _Field11;
			}
			set{
				_Field11=value;
			}
		}

		private decimal _Field12 ;
		public decimal Field12{
			get{
				return _Field12;
			}
			set{
				_Field12=value;
			}
		}

		private decimal _Field13 ;
		public decimal Field13{
			get{
				return _Field13;
			}
			set{
				_Field13=value;
			}
		}

		private decimal _Field14 ;
		public decimal Field14{
			get{
				return _Field14;
			}
			set{
				_Field14=value;
			}
		}

		private decimal _Field15 ;
		public decimal Field15{
			get{
				return _Field15;
			}
			set{
				_Field15=value;
			}
		}

		/// <summary>
		/// Field16 through Field30 follow the same pattern as the earlier slots: private decimal
		/// field, public get/set, no checks.
		/// </summary>
		private decimal _Field16 ;
		public decimal Field16{
			get{
				return _Field16;
			}
			set{
				_Field16=value;
			}
		}

		private decimal _Field17 ;
		public decimal Field17{
			get{
				return _Field17;
			}
			set{
				_Field17=value;
			}
		}

		private decimal _Field18 ;
		public decimal Field18{
			get{
				return _Field18;
			}
			set{
				_Field18=value;
			}
		}

		private decimal _Field19 ;
		public decimal Field19{
			get{
				return _Field19;
			}
			set{
				_Field19=value;
			}
		}

		private decimal _Field20 ;
		public decimal Field20{
			get{
				return _Field20;
			}
			set{
				_Field20=value;
			}
		}

		private decimal _Field21 ;
		public decimal Field21{
			get{
				return _Field21;
			}
			set{
				_Field21=value;
			}
		}

		private decimal _Field22 ;
		public decimal Field22{
			get{
				return _Field22;
			}
			set{
				_Field22=value;
			}
		}

		private decimal _Field23 ;
		public decimal Field23{
			get{
				return _Field23;
			}
			set{
				_Field23=value;
			}
		}

		private decimal _Field24 ;
		public decimal Field24{
			get{
				return _Field24;
			}
			set{
				_Field24=value;
			}
		}

		private decimal _Field25 ;
		public decimal Field25{
			get{
				return _Field25;
			}
			set{
				_Field25=value;
			}
		}

		private decimal _Field26 ;
		public decimal Field26{
			get{
				return _Field26;
			}
			set{
				_Field26=value;
			}
		}

		private decimal _Field27 ;
		public decimal Field27{
			get{
				return _Field27;
			}
			set{
				_Field27=value;
			}
		}

		private decimal _Field28 ;
		public decimal Field28{
			get{
				return _Field28;
			}
			set{
				_Field28=value;
			}
		}

		private decimal _Field29 ;
		public decimal Field29{
			get{
				return _Field29;
			}
			set{
				_Field29=value;
			}
		}

		private decimal _Field30 ;
		public decimal Field30{
			get{
				return _Field30;
			}
			set{
				_Field30=value;
			}
		}

		/// <summary>
		/// InnerNum is decimal and can hold fractions, unlike InnerBoxNum just below, which is an
		/// int.
		/// </summary>
		private decimal _InnerNum ;
		public decimal InnerNum{
			get{
				return _InnerNum;
			}
			set{
				_InnerNum=value;
			}
		}

		/// <summary>
		/// InnerBoxNum is an int in step with its SqlDbType.Int registration, so it holds whole
		/// numbers only.
		/// </summary>
		private int _InnerBoxNum ;
		public int InnerBoxNum{
			get{
				return _InnerBoxNum;
			}
			set{
				_InnerBoxNum=value;
			}
		}

		private decimal _UnitNum ;
		public decimal UnitNum{
			get{
				return _UnitNum;
			}
			set{
				_UnitNum=value;
			}
		}

		private decimal _BoxNum ;
		public decimal BoxNum{
			get{
				return _BoxNum;
			}
			set{
				_BoxNum=value;
			}
		}

		/// <summary>
		/// TotalNum is stored, not computed. It does not change when UnitNum or BoxNum change.
		/// </summary>
		private decimal _TotalNum ;
		public decimal TotalNum{
			get{
				return _TotalNum;
			}
			set{
				_TotalNum=value;
			}
		}

		private decimal _GrossWeight ;
		public decimal GrossWeight{
			get{
				return _GrossWeight;
			}
			set{
				_GrossWeight=value;
			}
		}

		/// <summary>
		/// TotalGrossWeight and TotalNetWeight are stored values like TotalNum. Updating
		/// GrossWeight or NetWeight does not update them.
		/// </summary>
		private decimal _TotalGrossWeight ;
		public decimal TotalGrossWeight{
			get{
				return _TotalGrossWeight;
			}
			set{
				_TotalGrossWeight=value;
			}
		}

		private decimal _NetWeight ;
		public decimal NetWeight{
			get{
				return _NetWeight;
			}
			set{
				_NetWeight=value;
			}
		}

		private decimal _TotalNetWeight ;
		public decimal TotalNetWeight{
			get{
				return _TotalNetWeight;
			}
			set{
				_TotalNetWeight=value;
			}
		}

		private decimal _BoxLength ;
		public decimal BoxLength{
			get{
				return _BoxLength;
			}
			set{
				_BoxLength=value;
			}
		}

		private decimal _BoxWidth ;
		public decimal BoxWidth{
			get{
				return _BoxWidth;
			}
			set{
				_BoxWidth=value;
			}
		}

		/// <summary>
		/// The field and property keep the "Boxheigh" spelling used in the constructor's
		/// registration.
		/// </summary>
		private decimal _Boxheigh ;
		public decimal Boxheigh{
			get{
				return _Boxheigh;
			}
			set{
				_Boxheigh=value;
			}
		}

		/// <summary>
		/// BoxBulk and TotalBulk are stored values. No volume or subtotal is calculated from the
		/// box dimensions or the box count.
		/// </summary>
		private decimal _BoxBulk ;
		public decimal BoxBulk{
			get{
				return _BoxBulk;
			}
			set{
				_BoxBulk=value;
			}
		}

		private decimal _TotalBulk ;
		public decimal TotalBulk{
			get{
				return _TotalBulk;
			}
			set{
				_TotalBulk=value;
			}
		}

		/// <summary>
		/// BoxNo is text and starts as "". BoxNoFrom and BoxNoTo below are separate ints that start
		/// at 0.
		/// </summary>
		private string _BoxNo= "";
		public string BoxNo{
			get{
				return _BoxNo;
			}
			set{
				_BoxNo=value;
			}
		}

		/// <summary>
		/// BoxNoTo and BoxNoFrom are independent. Setting one does not check or adjust the other,
		/// so a reversed range such as from 10 to 3 is held as given.
		/// </summary>
		private int _BoxNoTo ;
		public int BoxNoTo{
			get{
				return _BoxNoTo;
			}
			set{
				_BoxNoTo=value;
			}
		}

		private int _BoxNoFrom ;
		public int BoxNoFrom{
			get{
				return _BoxNoFrom;
			}
			set{
				_BoxNoFrom=value;
			}
		}

		/// <summary>
		/// SortID defaults to 0 like the other ints. Any ordering meaning is left to whoever reads
		/// it.
		/// </summary>
		private int _SortID ;
		public int SortID{
			get{
				return _SortID;
			}
			set{
				_SortID=value;
			}
		}

		#endregion

		/// <summary>
		/// Despite the name, this returns a new object on every call and caches nothing. Two calls
		/// give independent instances, each with its own freshly built collections and default
		/// field values, so changes to one are not seen through the other.
		/// </summary>
		public static CPara_270236 Instance(){
			return new CPara_270236();
		}

	}
}
