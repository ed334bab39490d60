/*
 * Builds and runs read queries against the SQL Server view vs_Task_Product. Static properties hand
 * out column descriptors, and the private constructor registers the same columns in three
 * collections: an ordered name list, a name-to-caption map and a name-to-descriptor map. The Add
 * overloads wrap a column into a where-condition or a shown-column object and push it into
 * _propertycollection. Callers get an object from Instance, add show and where parameters,
 * optionally set OtherWhere, and then call a Query overload. Query reads the show keys and where
 * keys from ParaDescription and builds SQL text, either as one full statement or as separate
 * pieces for a paged run.
 */
using System;
using System.Data;
using System.Text;
using System.Data.SqlClient;
using System.Collections;
using EvlaRa.DataLib;
using DataComponent.SqlServer;
using EvlaRa.WebAppPlat;
using System.Collections.Generic;
namespace PelteVio.Stock
{
	/// <summary>
	/// Query-parameter class for vs_Task_Product; it inherits its collections, ParaDescription and
	/// OtherWhere from CQueryParaBase and overrides the Add and Query members.
	/// </summary>
	public class CQueryPara_110028 : CQueryParaBase
	{
		#region 
		/// <summary>
		/// Each static property builds a CTableColumn from the column name, a second text argument,
		/// the SQL type name and an integer; the constructor below registers the same four values
		/// for each column.
		/// </summary>
		public static CTableColumn TaskProductID
		{
			// A new CTableColumn is created on every get, so two reads of the same property return
			// distinct objects.
			get{ return new CTableColumn("TaskProductID","","Int",1);}
		} 
		public static CTableColumn TaskID
		{
			get{ return new CTableColumn("TaskID","","Int",2);}
		} 
		public static CTableColumn SchemeID
		{
			get{ return new CTableColumn("SchemeID","","Int",4);}
		} 
		public static CTableColumn ProductID
		{
			get{ return new CTableColumn("ProductID","","Int",5);}
		} 
		public static CTableColumn SpecID
		{
			get{ return new CTableColumn("SpecID","","Int",6);}
		} 
		public static CTableColumn BarCode
		{
			get{ return new CTableColumn("BarCode","","VarChar",7);}
		} 
		public static CTableColumn GoodsCode
		{
			get{ return new CTableColumn("GoodsCode","","VarChar",8);}
		} 
		public static CTableColumn SpecNo
		{
			get{ return new CTableColumn("SpecNo","","VarChar",9);}
		} 
		public static CTableColumn CustGoodsCode
		{
			get{ return new CTableColumn("CustGoodsCode","","VarChar",10);}
		} 
		public static CTableColumn GoodsCName
		{
			get{ return new CTableColumn("GoodsCName","","VarChar",11);}
		} 
		public static CTableColumn GoodsEName
		{
			get{ return new CTableColumn("GoodsEName","","VarChar",12);}
		} 
		public static CTableColumn GoodsCDesc
		{
			get{ return new CTableColumn("GoodsCDesc","","VarChar",12);}
		} 
		public static CTableColumn GoodsEDesc
		{
			get{ return new CTableColumn("GoodsEDesc","","VarChar",13);}
		} 
		public static CTableColumn GoodsSpec
		{
			get{ return new CTableColumn("GoodsSpec","","VarChar",14);}
		} 
		public static CTableColumn GoodsUnit
		{
			// GoodsUnit and OuterPackageUnit are the only columns whose second argument is
			// non-empty; the constructor repeats the same value for them.
			get{ return new CTableColumn("GoodsUnit","DictNumUnt","VarChar",17);}
		} 
		public static CTableColumn PackageDesc
		{
			get{ return new CTableColumn("PackageDesc","","VarChar",19);}
		} 
		public static CTableColumn LeftNum
		{
			get{ return new CTableColumn("LeftNum","","Decimal",21);}
		} 
		public static CTableColumn GoodsNum
		{
			get{ return new CTableColumn("GoodsNum","","Decimal",22);}
		} 
		public static CTableColumn NumPerPiece
		{
			get{ return new CTableColumn("NumPerPiece","","Decimal",23);}
		} 
		public static CTableColumn PieceNum
		{
			get{ return new CTableColumn("PieceNum","","Decimal",24);}
		} 
		public static CTableColumn Color
		{
			get{ return new CTableColumn("Color","","VarChar",24);}
		} 
		public static CTableColumn Status
		{
			get{ return new CTableColumn("Status","","Char",25);}
		} 
		public static CTableColumn GoodsBulk
		{
			get{ return new CTableColumn("GoodsBulk","","Decimal",25);}
		} 
		public static CTableColumn SortID
		{
			get{ return new CTableColumn("SortID","","Int",26);}
		} 
		public static CTableColumn GrossWeight
		{
			get{ return new CTableColumn("GrossWeight","","Decimal",26);}
		} 
		public static CTableColumn CreateTime
		{
			get{ return new CTableColumn("CreateTime","","DateTime",27);}
		} 
		public static CTableColumn NetWeight
		{
			get{ return new CTableColumn("NetWeight","","Decimal",27);}
		} 
		public static CTableColumn EditTime
		{
			get{ return new CTableColumn("EditTime","","DateTime",28);}
		} 
		public static CTableColumn DetailType
		{
			get{ return new CTableColumn("DetailType","","Int",29);}
		} 
		public static CTableColumn ContractID
		{
			get{ return new CTableColumn("ContractID","","Int",30);}
		} 
		public static CTableColumn ContractProductID
		{
			get{ return new CTableColumn("ContractProductID","","Int",31);}
		} 
		public static CTableColumn LineColor
		{
			get{ return new CTableColumn("LineColor","","Int",32);}
		} 
		public static CTableColumn TypeID
		{
			get{ return new CTableColumn("TypeID","","Int",33);}
		} 
		public static CTableColumn MaterialBomVer
		{
			get{ return new CTableColumn("MaterialBomVer","","Int",34);}
		} 
		public static CTableColumn OldNum
		{
			get{ return new CTableColumn("OldNum","","Decimal",35);}
		} 
		public static CTableColumn BOMVer
		{
			get{ return new CTableColumn("BOMVer","","Int",36);}
		} 
		public static CTableColumn FittingsID
		{
			get{ return new CTableColumn("FittingsID","","Int",37);}
		} 
		public static CTableColumn ExecNum
		{
			get{ return new CTableColumn("ExecNum","","Decimal",38);}
		} 
		public static CTableColumn AllProductNum
		{
			get{ return new CTableColumn("AllProductNum","","Decimal",39);}
		} 
		public static CTableColumn MaterialID
		{
			get{ return new CTableColumn("MaterialID","","Int",40);}
		} 
		public static CTableColumn RecGuid
		{
			get{ return new CTableColumn("RecGuid","","Char",41);}
		} 
		public static CTableColumn SpecGuid
		{
			get{ return new CTableColumn("SpecGuid","","Char",42);}
		} 
		public static CTableColumn SourceGuid
		{
			get{ return new CTableColumn("SourceGuid","","Char",43);}
		} 
		public static CTableColumn OuterPackageUnit
		{
			// Second of the two columns with a non-empty second argument; the value must match the
			// one passed in the constructor registration.
			get{ return new CTableColumn("OuterPackageUnit","DictPackageUnt","VarChar",44);}
		} 
		public static CTableColumn OuterLength
		{
			get{ return new CTableColumn("OuterLength","","Decimal",45);}
		} 
		public static CTableColumn OuterWidth
		{
			get{ return new CTableColumn("OuterWidth","","Decimal",46);}
		} 
		public static CTableColumn OuterHeight
		{
			get{ return new CTableColumn("OuterHeight","","Decimal",47);}
		} 
		public static CTableColumn OuterSize
		{
			get{ return new CTableColumn("OuterSize","","VarChar",48);}
		} 
		public static CTableColumn OuterPiece
		{
			get{ return new CTableColumn("OuterPiece","","Decimal",49);}
		} 
		public static CTableColumn CustID
		{
			get{ return new CTableColumn("CustID","","Int",50);}
		} 
		public static CTableColumn ContractNo
		{
			get{ return new CTableColumn("ContractNo","","VarChar",51);}
		} 
		public static CTableColumn CustContractNo
		{
			get{ return new CTableColumn("CustContractNo","","VarChar",52);}
		} 
		public static CTableColumn CustOpCode
		{
			get{ return new CTableColumn("CustOpCode","","VarChar",53);}
		} 
		public static CTableColumn CustOpName
		{
			get{ return new CTableColumn("CustOpName","","VarChar",54);}
		} 
		public static CTableColumn CustNo
		{
			get{ return new CTableColumn("CustNo","","VarChar",55);}
		} 
		public static CTableColumn CustName
		{
			get{ return new CTableColumn("CustName","","VarChar",56);}
		} 
		public static CTableColumn Costprice
		{
			get{ return new CTableColumn("Costprice","","Decimal",57);}
		} 
		public static CTableColumn SetCostPrice
		{
			get{ return new CTableColumn("SetCostPrice","","Decimal",58);}
		} 
		public static CTableColumn UnitPrice
		{
			get{ return new CTableColumn("UnitPrice","","Decimal",59);}
		} 
		public static CTableColumn TaskNo
		{
			get{ return new CTableColumn("TaskNo","","VarChar",60);}
		} 
		public static CTableColumn ReadyDate
		{
			get{ return new CTableColumn("ReadyDate","","DateTime",61);}
		} 
		public static CTableColumn SupplyerID
		{
			get{ return new CTableColumn("SupplyerID","","Int",62);}
		} 
		public static CTableColumn SupplyerName
		{
			get{ return new CTableColumn("SupplyerName","","VarChar",63);}
		} 
		public static CTableColumn UpAmount
		{
			get{ return new CTableColumn("UpAmount","","Decimal",64);}
		} 
		public static CTableColumn bPartsStocked
		{
			get{ return new CTableColumn("bPartsStocked","","Int",65);}
		} 
		#endregion
		/// <summary>
		/// Private, so Instance is the only way to get an object; each construction fills fresh
		/// Hashtables and ArrayList before any Add or Query call can use them.
		/// </summary>
		private CQueryPara_110028()
		{
			// _propertycollection receives every where and show parameter added through the Add
			// overloads below.
			_propertycollection = CQueryParaCollection.Instance();
			_list = new Hashtable();
			_column_list = new Hashtable();
			_arraylist = new ArrayList();
			// The Query methods spell the view name out literally rather than reading _viewname,
			// so renaming the view means changing both places.
			_viewname = "vs_Task_Product";
			
		// Each column is registered three times: _arraylist keeps insertion order, _column_list
		// maps the name to its display caption, and _list maps the name to a descriptor built with
		// the same arguments as the static property. Hashtable.Add throws ArgumentException on a
		// repeated key, so registering a name twice fails at construction.
		_arraylist.Add("TaskProductID");
		_column_list.Add("TaskProductID","ID");
		_list.Add("TaskProductID",new CTableColumn("TaskProductID", "", "Int", 1));

		_arraylist.Add("TaskID");
		_column_list.Add("TaskID","任务主表ID");
		_list.Add("TaskID",new CTableColumn("TaskID", "", "Int", 2));

		_arraylist.Add("SchemeID");
		_column_list.Add("SchemeID","产品属性方案");
		_list.Add("SchemeID",new CTableColumn("SchemeID", "", "Int", 4));

		_arraylist.Add("ProductID");
		_column_list.Add("ProductID","产品ID");
		_list.Add("ProductID",new CTableColumn("ProductID", "", "Int", 5));

		_arraylist.Add("SpecID");
		_column_list.Add("SpecID","规格ID");
		_list.Add("SpecID",new CTableColumn("SpecID", "", "Int", 6));

		_arraylist.Add("BarCode");
		_column_list.Add("BarCode","产品条码");
		_list.Add("BarCode",new CTableColumn("BarCode", "", "VarChar", 7));

		_arraylist.Add("GoodsCode");
		_column_list.Add("GoodsCode","产品编码");
		_list.Add("GoodsCode",new CTableColumn("GoodsCode", "", "VarChar", 8));

		_arraylist.Add("SpecNo");
		_column_list.Add("SpecNo","规格编号");
		_list.Add("SpecNo",new CTableColumn("SpecNo", "", "VarChar", 9));

		_arraylist.Add("CustGoodsCode");
		_column_list.Add("CustGoodsCode","客户货号");
		_list.Add("CustGoodsCode",new CTableColumn("CustGoodsCode", "", "VarChar", 10));

		_arraylist.Add("GoodsCName");
		_column_list.Add("GoodsCName","中文名称");
		_list.Add("GoodsCName",new CTableColumn("GoodsCName", "", "VarChar", 11));

		_arraylist.Add("GoodsEName");
		_column_list.Add("GoodsEName","英文名称");
		_list.Add("GoodsEName",new CTableColumn("GoodsEName", "", "VarChar", 12));

		_arraylist.Add("GoodsCDesc");
		_column_list.Add("GoodsCDesc","中文描述");
		_list.Add("GoodsCDesc",new CTableColumn("GoodsCDesc", "", "VarChar", 12));

		_arraylist.Add("GoodsEDesc");
		_column_list.Add("GoodsEDesc","英文描述");
		_list.Add("GoodsEDesc",new CTableColumn("GoodsEDesc", "", "VarChar", 13));

		_arraylist.Add("GoodsSpec");
		_column_list.Add("GoodsSpec","规格说明");
		_list.Add("GoodsSpec",new CTableColumn("GoodsSpec", "", "VarChar", 14));

		_arraylist.Add("GoodsUnit");
		_column_list.Add("GoodsUnit","单位");
		_list.Add("GoodsUnit",new CTableColumn("GoodsUnit", "DictNumUnt", "VarChar", 17));

		_arraylist.Add("PackageDesc");
		_column_list.Add("PackageDesc","包装说明");
		_list.Add("PackageDesc",new CTableColumn("PackageDesc", "", "VarChar", 19));

		_arraylist.Add("LeftNum");
		_column_list.Add("LeftNum","剩余数量");
		_list.Add("LeftNum",new CTableColumn("LeftNum", "", "Decimal", 21));

		_arraylist.Add("GoodsNum");
		_column_list.Add("GoodsNum","数量");
		_list.Add("GoodsNum",new CTableColumn("GoodsNum", "", "Decimal", 22));

		_arraylist.Add("NumPerPiece");
		_column_list.Add("NumPerPiece","每件数量");
		_list.Add("NumPerPiece",new CTableColumn("NumPerPiece", "", "Decimal", 23));

		_arraylist.Add("PieceNum");
		_column_list.Add("PieceNum","件数");
		_list.Add("PieceNum",new CTableColumn("PieceNum", "", "Decimal", 24));

		_arraylist.Add("Color");
		_column_list.Add("Color","颜色");
		_list.Add("Color",new CTableColumn("Color", "", "VarChar", 24));

		_arraylist.Add("Status");
		_column_list.Add("Status","状态");
		_list.Add("Status",new CTableColumn("Status", "", "Char", 25));

		_arraylist.Add("GoodsBulk");
		_column_list.Add("GoodsBulk","体积");
		_list.Add("GoodsBulk",new CTableColumn("GoodsBulk", "", "Decimal", 25));

		_arraylist.Add("SortID");
		_column_list.Add("SortID","排序");
		_list.Add("SortID",new CTableColumn("SortID", "", "Int", 26));

		_arraylist.Add("GrossWeight");
		_column_list.Add("GrossWeight","毛重");
		_list.Add("GrossWeight",new CTableColumn("GrossWeight", "", "Decimal", 26));

		_arraylist.Add("CreateTime");
		_column_list.Add("CreateTime","创建时间");
		_list.Add("CreateTime",new CTableColumn("CreateTime", "", "DateTime", 27));

		_arraylist.Add("NetWeight");
		_column_list.Add("NetWeight","净重");
		_list.Add("NetWeight",new CTableColumn("NetWeight", "", "Decimal", 27));

		_arraylist.Add("EditTime");
		_column_list.Add("EditTime","编辑时间");
		_list.Add("EditTime",new CTableColumn("EditTime", "", "DateTime", 28));

		_arraylist.Add("DetailType");
		_column_list.Add("DetailType","来源类型");
		_list.Add("DetailType",new CTableColumn("DetailType", "", "Int", 29));

		_arraylist.Add("ContractID");
		_column_list.Add("ContractID","销售合同ID");
		_list.Add("ContractID",new CTableColumn("ContractID", "", "Int", 30));

		_arraylist.Add("ContractProductID");
		_column_list.Add("ContractProductID","销售合同产品ID");
		_list.Add("ContractProductID",new CTableColumn("ContractProductID", "", "Int", 31));

		_arraylist.Add("LineColor");
		_column_list.Add("LineColor","记录颜色");
		_list.Add("LineColor",new CTableColumn("LineColor", "", "Int", 32));

		_arraylist.Add("TypeID");
		_column_list.Add("TypeID","产品类别");
		_list.Add("TypeID",new CTableColumn("TypeID", "", "Int", 33));

		_arraylist.Add("MaterialBomVer");
		_column_list.Add("MaterialBomVer","料件版本");
		_list.Add("MaterialBomVer",new CTableColumn("MaterialBomVer", "", "Int", 34));

		_arraylist.Add("OldNum");
		_column_list.Add("OldNum","原来数量");
		_list.Add("OldNum",new CTableColumn("OldNum", "", "Decimal", 35));

		_arraylist.Add("BOMVer");
		_column_list.Add("BOMVer","版本ID");
		_list.Add("BOMVer",new CTableColumn("BOMVer", "", "Int", 36));

		_arraylist.Add("FittingsID");
		_column_list.Add("FittingsID","配件的样品ID");
		_list.Add("FittingsID",new CTableColumn("FittingsID", "", "Int", 37));

		_arraylist.Add("ExecNum");
		_column_list.Add("ExecNum","已执行数量");
		_list.Add("ExecNum",new CTableColumn("ExecNum", "", "Decimal", 38));

		_arraylist.Add("AllProductNum");
		_column_list.Add("AllProductNum","成品数量");
		_list.Add("AllProductNum",new CTableColumn("AllProductNum", "", "Decimal", 39));

		_arraylist.Add("MaterialID");
		_column_list.Add("MaterialID","料件ID");
		_list.Add("MaterialID",new CTableColumn("MaterialID", "", "Int", 40));

		_arraylist.Add("RecGuid");
		// Unlike the other entries, this caption is the column name itself.
		_column_list.Add("RecGuid","RecGuid");
		_list.Add("RecGuid",new CTableColumn("RecGuid", "", "Char", 41));

		_arraylist.Add("SpecGuid");
		_column_list.Add("SpecGuid","规格GUID");
		_list.Add("SpecGuid",new CTableColumn("SpecGuid", "", "Char", 42));

		_arraylist.Add("SourceGuid");
		_column_list.Add("SourceGuid","来源GUID");
		_list.Add("SourceGuid",new CTableColumn("SourceGuid", "", "Char", 43));

		_arraylist.Add("OuterPackageUnit");
		_column_list.Add("OuterPackageUnit","外包装单位");
		_list.Add("OuterPackageUnit",new CTableColumn("OuterPackageUnit", "DictPackageUnt", "VarChar", 44));

		_arraylist.Add("OuterLength");
		_column_list.Add("OuterLength","外包装长");
		_list.Add("OuterLength",new CTableColumn("OuterLength", "", "Decimal", 45));

		_arraylist.Add("OuterWidth");
		_column_list.Add("OuterWidth","外包装宽");
		_list.Add("OuterWidth",new CTableColumn("OuterWidth", "", "Decimal", 46));

		_arraylist.Add("OuterHeight");
		_column_list.Add("OuterHeight","外包装高");
		_list.Add("OuterHeight",new CTableColumn("OuterHeight", "", "Decimal", 47));

		_arraylist.Add("OuterSize");
		_column_list.Add("OuterSize","外包装尺寸");
		_list.Add("OuterSize",new CTableColumn("OuterSize", "", "VarChar", 48));

		_arraylist.Add("OuterPiece");
		_column_list.Add("OuterPiece","外包装数量");
		_list.Add("OuterPiece",new CTableColumn("OuterPiece", "", "Decimal", 49));

		_arraylist.Add("CustID");
		_column_list.Add("CustID","客户ID");
		_list.Add("CustID",new CTableColumn("CustID", "", "Int", 50));

		_arraylist.Add("ContractNo");
		_column_list.Add("ContractNo","合同编号");
		_list.Add("ContractNo",new CTableColumn("ContractNo", "", "VarChar", 51));

		_arraylist.Add("CustContractNo");
		_column_list.Add("CustContractNo","客户合同号");
		_list.Add("CustContractNo",new CTableColumn("CustContractNo", "", "VarChar", 52));

		_arraylist.Add("CustOpCode");
		_column_list.Add("CustOpCode","业务员编号");
		_list.Add("CustOpCode",new CTableColumn("CustOpCode", "", "VarChar", 53));

		_arraylist.Add("CustOpName");
		_column_list.Add("CustOpName","业务员姓名");
		_list.Add("CustOpName",new CTableColumn("CustOpName", "", "VarChar", 54));

		_arraylist.Add("CustNo");
		_column_list.Add("CustNo","客户代码");
		_list.Add("CustNo",new CTableColumn("CustNo", "", "VarChar", 55));

		_arraylist.Add("CustName");
		_column_list.Add("CustName","客户名称");
		_list.Add("CustName",new CTableColumn("CustName", "", "VarChar", 56));

		_arraylist.Add("Costprice");
		_column_list.Add("Costprice","销售底价");
		_list.Add("Costprice",new CTableColumn("Costprice", "", "Decimal", 57));

		_arraylist.Add("SetCostPrice");
		_column_list.Add("SetCostPrice","设定成本价");
		_list.Add("SetCostPrice",new CTableColumn("SetCostPrice", "", "Decimal", 58));

		_arraylist.Add("UnitPrice");
		_column_list.Add("UnitPrice","销售单价");
		_list.Add("UnitPrice",new CTableColumn("UnitPrice", "", "Decimal", 59));

		_arraylist.Add("TaskNo");
		_column_list.Add("TaskNo","任务单号");
		_list.Add("TaskNo",new CTableColumn("TaskNo", "", "VarChar", 60));

		_arraylist.Add("ReadyDate");
		_column_list.Add("ReadyDate","备货日期");
		_list.Add("ReadyDate",new CTableColumn("ReadyDate", "", "DateTime", 61));

		_arraylist.Add("SupplyerID");
		_column_list.Add("SupplyerID","供应商ID");
		_list.Add("SupplyerID",new CTableColumn("SupplyerID", "", "Int", 62));

		_arraylist.Add("SupplyerName");
		_column_list.Add("SupplyerName","供应商");
		_list.Add("SupplyerName",new CTableColumn("SupplyerName", "", "VarChar", 63));

		_arraylist.Add("UpAmount");
		_column_list.Add("UpAmount","已调拨数量");
		_list.Add("UpAmount",new CTableColumn("UpAmount", "", "Decimal", 64));

		// Last registration; adding a column needs a static property above plus three matching Add
		// calls here, with the same name, type and integer.
		_arraylist.Add("bPartsStocked");
		_column_list.Add("bPartsStocked","已配件采购");
		_list.Add("bPartsStocked",new CTableColumn("bPartsStocked", "", "Int", 65));

		}
		/// <summary>
		/// Not a singleton: each call runs the private constructor and returns a new object with
		/// freshly built column lists.
		/// </summary>
		public static CQueryPara_110028 Instance()
		{
			return new CQueryPara_110028();
		}
		#region 
		/// <summary>
		/// Adds a where-condition. The value is a plain string that Query splices between the
		/// operator text and the next condition, so any quoting a text or date value needs must
		/// already be part of v_columnvalue.
		/// </summary>
		public override void Add(CTableColumn v_columnname,string v_columnvalue,OperationMark v_operation)
		{
			_propertycollection.Add(CQueryWherePara.Instance(v_columnname,v_columnvalue,v_operation));
		}
		/// <summary>
		/// Casts the integer to OperationMark; C# enum casts do not check range, so an integer with
		/// no matching member still passes here.
		/// </summary>
		public override void Add(CTableColumn v_columnname,string v_columnvalue,int v_operation)
		{
			_propertycollection.Add(CQueryWherePara.Instance(v_columnname, v_columnvalue, (OperationMark)v_operation));
		}
		#endregion
		#region 
		/// <summary>
		/// Adds a column to the select list; Query emits it as "ColumName.Name as ShowColumName".
		/// </summary>
		public override void Add(CTableColumn v_columnname,string v_showcolumname)
		{
			_propertycollection.Add(CQueryShowPara.Instance(v_columnname,v_showcolumname));
		}
		/// <summary>
		/// Adds a column to the select list without an explicit alias; the alias comes from what
		/// CQueryShowPara.Instance sets.
		/// </summary>
		public override void Add(CTableColumn v_columnname)
		{
			_propertycollection.Add(CQueryShowPara.Instance(v_columnname));
		}
		#endregion
		#region 
		/// <summary>
		/// Creates a connection from the current environment's connection string and delegates to
		/// the overload below; the using block disposes the connection once that call returns its
		/// DataTable.
		/// </summary>
		public override DataTable Query(string v_sort)
		{
			using (SqlConnection v_connection = new SqlConnection(EvlaRa.WebAppPlat.CEnvironment.Instance().CurrentConnectionStr))
			{
				return this.Query(v_sort,v_connection);
			}
        }
        /// <summary>
        /// Builds one complete statement: select list, from clause with the nolock hint, optional
        /// where, and then v_sort appended verbatim.
        /// </summary>
        public override DataTable Query(string v_sort, SqlConnection v_connection)
        {
            StringBuilder CurrentSql = new StringBuilder();
            StringBuilder CurrentSqlWhere = new StringBuilder();
            // The order of ShowKeys and WhereKeys decides the column order and the condition order
            // in the generated SQL.
            string[] ShowKeys = ParaDescription.ShowKeys;
            string[] WhereKeys = ParaDescription.WhereKeys;
            // With two show parameters, TaskNo aliased No and GoodsNum aliased Qty, the loop
            // yields "select TaskNo as No,GoodsNum as Qty," before the trailing comma is cut.
            if (ShowKeys.Length > 0)
            {
                CurrentSql.Append("select ");
                for (int i = 0; i < ShowKeys.Length; i++)
                {
                    CQueryShowPara currentpara = ParaDescription.GetShowPara(ShowKeys[i]);
                    CurrentSql.Append(currentpara.ColumName.Name + " as " + currentpara.ShowColumName + ",");
                }
                // Drops the comma left by the last loop pass; this is only reached when at least
                // one column was appended.
                CurrentSql.Remove(CurrentSql.Length - 1, 1);
                // The SQL Server nolock hint reads without shared locks, so results can include
                // rows from uncommitted transactions.
                CurrentSql.Append(" from vs_Task_Product with (nolock) ");
            }
            else
            {
                // With no show parameters every column of the view is returned under its own name.
                CurrentSql.Append("select * from vs_Task_Product with (nolock) ");
            }
            if (WhereKeys.Length > 0)
            {
                CurrentSqlWhere.Append(" where ");
                for (int j = 0; j < WhereKeys.Length; j++)
                {
                    CQueryWherePara currentpara = ParaDescription.GetWherePara(WhereKeys[j]);
                    // Every condition is written as "name operator value and ". With one condition
                    // on TaskID and value 5, the text is " where TaskID <op> 5 and ".
                    CurrentSqlWhere.Append(currentpara.ColumName.Name + " " + ConvertClass.ConvertOperationMark(currentpara.Operation) + " " + currentpara.ColumValue  + " and ");
                }
                // Removes the final "and " (four characters), leaving the space before it; the
                // example above becomes " where TaskID <op> 5 ".
                CurrentSqlWhere.Remove(CurrentSqlWhere.Length - 4, 4);
            }
            // A blank or whitespace-only OtherWhere adds nothing. Otherwise it is joined with "
            // and " after built conditions, or opens the clause with " where " when there are
            // none.
            if (OtherWhere.Trim() != "")
            {
                if (CurrentSqlWhere.Length > 0)
                {
                    CurrentSqlWhere.Append(" and "+OtherWhere);
                }
                else
                {
                    CurrentSqlWhere.Append(" where "+OtherWhere);
                }
            }
            // v_sort follows the where text after one space with no "order by" added, so the
            // caller must pass the full clause, such as "order by SortID", or an empty string.
            System.Data.DataTable currentDataTable = CSqlServerDataQueryAcess.Instance().Run(CurrentSql.ToString()+CurrentSqlWhere.ToString()+" "+v_sort,v_connection);
            return currentDataTable;
        }
		#endregion
		#region 
		/// <summary>
		/// Creates a connection from the current environment's connection string and passes the
		/// paging arguments through; the total record count comes back from the inner overload.
		/// </summary>
		public override DataTable Query(int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt)
		{
			o_allrecord_cnt = 0;
			using (SqlConnection v_connection = new SqlConnection(EvlaRa.WebAppPlat.CEnvironment.Instance().CurrentConnectionStr))
			{
				return this.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection,out o_allrecord_cnt, v_connection);
			}
        }
        /// <summary>
        /// Builds the column list and where text as separate pieces without select, from or where
        /// keywords, and lets the paged Run assemble the statement and return the total count.
        /// </summary>
        public override DataTable Query(int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt, SqlConnection v_connection)
        {
            // Passing the count by ref at the Run call needs it definitely assigned, and an out
            // parameter starts unassigned, so it is zeroed first.
            o_allrecord_cnt = 0;
            // The direction word is appended straight after v_sort: "SortID" with desc becomes
            // "SortID desc", with asc becomes "SortID asc", and with none stays unchanged. Here
            // v_sort is a sort expression, not an order-by clause as in the unpaged overload.
            if (v_orderdirection != OrderDirection.none)
            {
                if (v_orderdirection == OrderDirection.desc)
                {
                    v_sort = v_sort + " desc";
                }
                else
                {
                    v_sort = v_sort + " asc";
                }
            }

            StringBuilder CurrentSql = new StringBuilder();
            StringBuilder CurrentSqlWhere = new StringBuilder();
            string[] ShowKeys = ParaDescription.ShowKeys;
            string[] WhereKeys = ParaDescription.WhereKeys;
            // Only the column list is built here, using the same "name as alias" form and
            // trailing-comma trim as the unpaged query.
            if (ShowKeys.Length > 0)
            {
                for (int i = 0; i < ShowKeys.Length; i++)
                {
                    CQueryShowPara currentpara = ParaDescription.GetShowPara(ShowKeys[i]);
                    CurrentSql.Append(currentpara.ColumName.Name + " as " + currentpara.ShowColumName + ",");
                }
                CurrentSql.Remove(CurrentSql.Length - 1, 1);
            }
            else 
            {
                // With no show parameters the column list is "*", which Run receives as the column
                // text.
                CurrentSql.Append("*");
            }
            // Conditions are joined as in the unpaged query, but without a leading " where "; for
            // a single condition on TaskID with value 5 the result is "TaskID <op> 5 ".
            if (WhereKeys.Length > 0)
            {
                for (int j = 0; j < WhereKeys.Length; j++)
                {
                    CQueryWherePara currentpara = ParaDescription.GetWherePara(WhereKeys[j]);
                    CurrentSqlWhere.Append(currentpara.ColumName.Name + " " + ConvertClass.ConvertOperationMark(currentpara.Operation) + " " + currentpara.ColumValue + " and ");
                }
                CurrentSqlWhere.Remove(CurrentSqlWhere.Length - 4, 4);
            }
            // With no built conditions, OtherWhere becomes the whole where text on its own; again
            // no where keyword is added, unlike the unpaged version.
            if (OtherWhere.Trim() != "")
            {
                if (CurrentSqlWhere.Length > 0)
                {
                    CurrentSqlWhere.Append(" and " + OtherWhere);
                }
                else
                {
                    CurrentSqlWhere.Append(OtherWhere);
                }
            }
            // Run receives the view name, where text, column list, sort, page size, page index and
            // connection separately, and writes the total matching row count back through
            // o_allrecord_cnt.
            System.Data.DataTable currentDataTable = CSqlServerDataQueryAcess.Instance().Run("vs_Task_Product",CurrentSqlWhere.ToString(), CurrentSql.ToString(),v_sort,v_pagesize, v_pageindex,v_connection,ref o_allrecord_cnt);
            return currentDataTable;
        }
		#endregion
	}
}
