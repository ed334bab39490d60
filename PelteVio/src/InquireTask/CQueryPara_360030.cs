/*
 * Describes the columns of the view vs_Product_Join_InquireTask and builds and runs SELECT
 * statements against it, either a full result or a paged one. The private constructor fills three
 * parallel collections with the column keys, their display captions and their column descriptors.
 * Static properties hand out matching CTableColumn handles. Callers pass those handles to the Add
 * overloads, which register select-list entries and WHERE conditions in _propertycollection. A
 * Query overload then turns ParaDescription's show keys and where keys, plus OtherWhere, into SQL
 * text and runs it through the SQL Server data access helper.
 */
namespace PelteVio.InquireTask
{
	/// <summary>
	/// Query-parameter class for a single view; the base class supplies the shared fields,
	/// ParaDescription and OtherWhere that the methods here read.
	/// </summary>
	public class CQueryPara_360030 : EvlaRa.DataLib.CQueryParaBase
	{
		/// <summary>
		/// Private, so instances come only from Instance(); every instance gets its own freshly
		/// built key, caption and column tables.
		/// </summary>
		private CQueryPara_360030()
		{
			// The Add overloads below push their where and show entries into this collection, so
			// it has to be set before any Add is called.
			_propertycollection = EvlaRa.DataLib.CQueryParaCollection.Instance();
			// Maps each column key to its CTableColumn descriptor; Hashtable.Add throws
			// ArgumentException if a key is added twice, so every key in this constructor must be
			// unique.
			_list=new System.Collections.Hashtable();
			// Maps each column key to its display caption, so it is keyed exactly like _list.
			_column_list=new System.Collections.Hashtable();
			// Holds the keys in declaration order, which neither Hashtable keeps; adding a column
			// means one line in each of the three collections in the same block.
			_arraylist=new System.Collections.ArrayList();

			// The view name is stored here, yet both SQL builders below also spell it out as a
			// literal, so renaming the view means changing all three places.
			_viewname = "vs_Product_Join_InquireTask";

			// Each block pairs one key with its caption and a descriptor built from the column
			// name, a second string (empty here), the SQL type name and a number; the static
			// property of the same name must repeat those exact arguments.
			_arraylist.Add("InquireTaskProductID");
			_column_list.Add("InquireTaskProductID","ID");
			_list.Add("InquireTaskProductID",new EvlaRa.DataLib.CTableColumn("InquireTaskProductID","","Int",1));

			_arraylist.Add("InquireTaskID");
			_column_list.Add("InquireTaskID","询价任务主表ID");
			_list.Add("InquireTaskID",new EvlaRa.DataLib.CTableColumn("InquireTaskID","","Int",2));

			_arraylist.Add("SchemeID");
			_column_list.Add("SchemeID","产品属性方案");
			_list.Add("SchemeID",new EvlaRa.DataLib.CTableColumn("SchemeID","","Int",3));

			_arraylist.Add("ProductID");
			_column_list.Add("ProductID","产品ID");
			_list.Add("ProductID",new EvlaRa.DataLib.CTableColumn("ProductID","","Int",4));

			_arraylist.Add("SpecID");
			_column_list.Add("SpecID","规格ID");
			_list.Add("SpecID",new EvlaRa.DataLib.CTableColumn("SpecID","","Int",5));

			_arraylist.Add("BarCode");
			_column_list.Add("BarCode","产品条码");
			_list.Add("BarCode",new EvlaRa.DataLib.CTableColumn("BarCode","","VarChar",6));

			_arraylist.Add("GoodsCode");
			_column_list.Add("GoodsCode","产品编码");
			_list.Add("GoodsCode",new EvlaRa.DataLib.CTableColumn("GoodsCode","","VarChar",7));

			_arraylist.Add("SpecNo");
			_column_list.Add("SpecNo","规格编码");
			_list.Add("SpecNo",new EvlaRa.DataLib.CTableColumn("SpecNo","","VarChar",8));

			_arraylist.Add("CustGoodsCode");
			_column_list.Add("CustGoodsCode","客户货号");
			_list.Add("CustGoodsCode",new EvlaRa.DataLib.CTableColumn("CustGoodsCode","","VarChar",9));

			_arraylist.Add("GoodsCName");
			_column_list.Add("GoodsCName","中文名称");
			_list.Add("GoodsCName",new EvlaRa.DataLib.CTableColumn("GoodsCName","","VarChar",10));

			_arraylist.Add("GoodsEName");
			_column_list.Add("GoodsEName","英文名称");
			_list.Add("GoodsEName",new EvlaRa.DataLib.CTableColumn("GoodsEName","","VarChar",11));

			_arraylist.Add("GoodsSpec");
			_column_list.Add("GoodsSpec","规格说明");
			_list.Add("GoodsSpec",new EvlaRa.DataLib.CTableColumn("GoodsSpec","","VarChar",12));

			_arraylist.Add("Color");
			_column_list.Add("Color","颜色");
			_list.Add("Color",new EvlaRa.DataLib.CTableColumn("Color","","VarChar",13));

			_arraylist.Add("GoodsNum");
			_column_list.Add("GoodsNum","数量");
			_list.Add("GoodsNum",new EvlaRa.DataLib.CTableColumn("GoodsNum","","Decimal",14));

			_arraylist.Add("GoodsUnit");
			_column_list.Add("GoodsUnit","单位");
			// Here the second descriptor argument is DictNumUnt instead of empty; only a few
			// columns carry such a value, and the matching static property repeats it.
			_list.Add("GoodsUnit",new EvlaRa.DataLib.CTableColumn("GoodsUnit","DictNumUnt","VarChar",15));

			_arraylist.Add("NumPerPiece");
			_column_list.Add("NumPerPiece","每件数量");
			_list.Add("NumPerPiece",new EvlaRa.DataLib.CTableColumn("NumPerPiece","","Decimal",16));

			_arraylist.Add("PieceNum");
			_column_list.Add("PieceNum","件数");
			_list.Add("PieceNum",new EvlaRa.DataLib.CTableColumn("PieceNum","","Decimal",17));

			_arraylist.Add("CreateTime");
			_column_list.Add("CreateTime","创建时间");
			_list.Add("CreateTime",new EvlaRa.DataLib.CTableColumn("CreateTime","","DateTime",18));

			_arraylist.Add("Status");
			_column_list.Add("Status","状态");
			_list.Add("Status",new EvlaRa.DataLib.CTableColumn("Status","","Char",19));

			_arraylist.Add("SortID");
			_column_list.Add("SortID","排序");
			_list.Add("SortID",new EvlaRa.DataLib.CTableColumn("SortID","","Int",20));

			_arraylist.Add("DetailType");
			_column_list.Add("DetailType","来源类型");
			_list.Add("DetailType",new EvlaRa.DataLib.CTableColumn("DetailType","","Int",21));

			_arraylist.Add("ContractID");
			_column_list.Add("ContractID","销售合同ID");
			_list.Add("ContractID",new EvlaRa.DataLib.CTableColumn("ContractID","","Int",22));

			_arraylist.Add("ContractProductID");
			_column_list.Add("ContractProductID","销售合同产品ID");
			_list.Add("ContractProductID",new EvlaRa.DataLib.CTableColumn("ContractProductID","","Int",23));

			_arraylist.Add("QuotedID");
			_column_list.Add("QuotedID","报价ID");
			_list.Add("QuotedID",new EvlaRa.DataLib.CTableColumn("QuotedID","","Int",24));

			_arraylist.Add("QuotedProductID");
			_column_list.Add("QuotedProductID","报价产品ID");
			_list.Add("QuotedProductID",new EvlaRa.DataLib.CTableColumn("QuotedProductID","","Int",25));

			_arraylist.Add("SupplyerID");
			_column_list.Add("SupplyerID","供应商ID");
			_list.Add("SupplyerID",new EvlaRa.DataLib.CTableColumn("SupplyerID","","Int",26));

			_arraylist.Add("SupplyerName");
			_column_list.Add("SupplyerName","供应商");
			_list.Add("SupplyerName",new EvlaRa.DataLib.CTableColumn("SupplyerName","","VarChar",27));

			_arraylist.Add("SupplyerOpCode");
			_column_list.Add("SupplyerOpCode","执行人编号");
			_list.Add("SupplyerOpCode",new EvlaRa.DataLib.CTableColumn("SupplyerOpCode","","VarChar",28));

			_arraylist.Add("SupplyerOpName");
			_column_list.Add("SupplyerOpName","执行人名称");
			_list.Add("SupplyerOpName",new EvlaRa.DataLib.CTableColumn("SupplyerOpName","","VarChar",29));

			_arraylist.Add("AddExecOpCode");
			_column_list.Add("AddExecOpCode","参与人编号");
			_list.Add("AddExecOpCode",new EvlaRa.DataLib.CTableColumn("AddExecOpCode","","VarChar",30));

			_arraylist.Add("AddExecOpName");
			_column_list.Add("AddExecOpName","参与人名称");
			_list.Add("AddExecOpName",new EvlaRa.DataLib.CTableColumn("AddExecOpName","","VarChar",31));

			_arraylist.Add("OldNum");
			_column_list.Add("OldNum","原来数量");
			_list.Add("OldNum",new EvlaRa.DataLib.CTableColumn("OldNum","","Decimal",32));

			_arraylist.Add("ExecNum");
			_column_list.Add("ExecNum","已执行数量");
			_list.Add("ExecNum",new EvlaRa.DataLib.CTableColumn("ExecNum","","Decimal",33));

			_arraylist.Add("AllProductNum");
			_column_list.Add("AllProductNum","成品数量");
			_list.Add("AllProductNum",new EvlaRa.DataLib.CTableColumn("AllProductNum","","Decimal",34));

			_arraylist.Add("RecGUID");
			_column_list.Add("RecGUID","GUID");
			_list.Add("RecGUID",new EvlaRa.DataLib.CTableColumn("RecGUID","","Char",35));

			_arraylist.Add("SpecGuid");
			_column_list.Add("SpecGuid","规格GUID");
			_list.Add("SpecGuid",new EvlaRa.DataLib.CTableColumn("SpecGuid","","Char",36));

			_arraylist.Add("SourceGuid");
			_column_list.Add("SourceGuid","来源GUID");
			_list.Add("SourceGuid",new EvlaRa.DataLib.CTableColumn("SourceGuid","","Char",37));

			_arraylist.Add("LineColor");
			_column_list.Add("LineColor","记录颜色");
			_list.Add("LineColor",new EvlaRa.DataLib.CTableColumn("LineColor","","Int",38));

			_arraylist.Add("GoodsCDesc");
			_column_list.Add("GoodsCDesc","中文描述");
			_list.Add("GoodsCDesc",new EvlaRa.DataLib.CTableColumn("GoodsCDesc","","VarChar",39));

			_arraylist.Add("GoodsEDesc");
			_column_list.Add("GoodsEDesc","英文描述");
			_list.Add("GoodsEDesc",new EvlaRa.DataLib.CTableColumn("GoodsEDesc","","VarChar",40));

			_arraylist.Add("PackageDesc");
			_column_list.Add("PackageDesc","包装说明");
			_list.Add("PackageDesc",new EvlaRa.DataLib.CTableColumn("PackageDesc","","VarChar",41));

			_arraylist.Add("ProductStatus");
			_column_list.Add("ProductStatus","产品状态");
			_list.Add("ProductStatus",new EvlaRa.DataLib.CTableColumn("ProductStatus","","Int",42));

			_arraylist.Add("InquireTaskNo");
			_column_list.Add("InquireTaskNo","任务单号");
			_list.Add("InquireTaskNo",new EvlaRa.DataLib.CTableColumn("InquireTaskNo","","VarChar",44));

			_arraylist.Add("TaskType");
			_column_list.Add("TaskType","任务类型");
			_list.Add("TaskType",new EvlaRa.DataLib.CTableColumn("TaskType","","Int",45));

			_arraylist.Add("BillType");
			_column_list.Add("BillType","来源类型");
			_list.Add("BillType",new EvlaRa.DataLib.CTableColumn("BillType","","Int",47));

			_arraylist.Add("BillID");
			_column_list.Add("BillID","来源ID");
			_list.Add("BillID",new EvlaRa.DataLib.CTableColumn("BillID","","Int",48));

			_arraylist.Add("OrderDate");
			_column_list.Add("OrderDate","下单时间");
			_list.Add("OrderDate",new EvlaRa.DataLib.CTableColumn("OrderDate","","DateTime",49));

			_arraylist.Add("RequestFinishDate");
			_column_list.Add("RequestFinishDate","要求完成时间");
			_list.Add("RequestFinishDate",new EvlaRa.DataLib.CTableColumn("RequestFinishDate","","DateTime",50));

			_arraylist.Add("ExecOpName");
			_column_list.Add("ExecOpName","执行人列表");
			_list.Add("ExecOpName",new EvlaRa.DataLib.CTableColumn("ExecOpName","","VarChar",51));

			_arraylist.Add("InjoinOpName");
			_column_list.Add("InjoinOpName","参与人列表");
			_list.Add("InjoinOpName",new EvlaRa.DataLib.CTableColumn("InjoinOpName","","VarChar",52));

			_arraylist.Add("bIsInquire");
			_column_list.Add("bIsInquire","是否询价");
			// bIsInquire and bIsReturn both carry DictBoolean as their second argument and are
			// stored as Char.
			_list.Add("bIsInquire",new EvlaRa.DataLib.CTableColumn("bIsInquire","DictBoolean","Char",55));

			_arraylist.Add("bIsReturn");
			_column_list.Add("bIsReturn","是否询价反馈");
			_list.Add("bIsReturn",new EvlaRa.DataLib.CTableColumn("bIsReturn","DictBoolean","Char",56));

			_arraylist.Add("OpCode");
			_column_list.Add("OpCode","操作员");
			_list.Add("OpCode",new EvlaRa.DataLib.CTableColumn("OpCode","","VarChar",57));

			_arraylist.Add("OpName");
			_column_list.Add("OpName","操作员");
			_list.Add("OpName",new EvlaRa.DataLib.CTableColumn("OpName","","VarChar",58));

			_arraylist.Add("ExecCompanyID");
			_column_list.Add("ExecCompanyID","执行单位");
			// ExecCompanyID is the only Int column here with a non-empty second argument,
			// DictCompany.
			_list.Add("ExecCompanyID",new EvlaRa.DataLib.CTableColumn("ExecCompanyID","DictCompany","Int",59));

			_arraylist.Add("ExecStatus");
			_column_list.Add("ExecStatus","执行状态");
			_list.Add("ExecStatus",new EvlaRa.DataLib.CTableColumn("ExecStatus","DictExecStatus","Char",59));

			_arraylist.Add("MainStatus");
			_column_list.Add("MainStatus","主表状态");
			_list.Add("MainStatus",new EvlaRa.DataLib.CTableColumn("MainStatus","","Char",60));

			_arraylist.Add("DefaultScheme");
			_column_list.Add("DefaultScheme","默认方案");
			_list.Add("DefaultScheme",new EvlaRa.DataLib.CTableColumn("DefaultScheme","","VarChar",62));

			_arraylist.Add("ApproveStatus");
			_column_list.Add("ApproveStatus","审批状态");
			_list.Add("ApproveStatus",new EvlaRa.DataLib.CTableColumn("ApproveStatus","DictApproveStatus","Char",65));

			_arraylist.Add("TaskStatus");
			_column_list.Add("TaskStatus","任务状态");
			_list.Add("TaskStatus",new EvlaRa.DataLib.CTableColumn("TaskStatus","","Char",67));


		}

		/// <summary>
		/// Returns a new object on every call rather than a cached one, so show and where entries
		/// registered on one instance do not appear in the collections of another built by this
		/// constructor.
		/// </summary>
		public static CQueryPara_360030 Instance()
		{
			return new CQueryPara_360030();

		}

		#region ClassProperty

		/// <summary>
		/// Each static getter allocates a new CTableColumn on every read, with the same arguments
		/// as the constructor entry of the same name; these are the handles callers pass to Add.
		/// </summary>
		public static EvlaRa.DataLib.CTableColumn InquireTaskProductID{ get{ return new EvlaRa.DataLib.CTableColumn("InquireTaskProductID","","Int",1);}}

		public static EvlaRa.DataLib.CTableColumn InquireTaskID{ get{ return new EvlaRa.DataLib.CTableColumn("InquireTaskID","","Int",2);}}

		public static EvlaRa.DataLib.CTableColumn SchemeID{ get{ return new EvlaRa.DataLib.CTableColumn("SchemeID","","Int",3);}}

		public static EvlaRa.DataLib.CTableColumn ProductID{ get{ return new EvlaRa.DataLib.CTableColumn("ProductID","","Int",4);}}

		public static EvlaRa.DataLib.CTableColumn SpecID{ get{ return new EvlaRa.DataLib.CTableColumn("SpecID","","Int",5);}}

		public static EvlaRa.DataLib.CTableColumn BarCode{ get{ return new EvlaRa.DataLib.CTableColumn("BarCode","","VarChar",6);}}

		public static EvlaRa.DataLib.CTableColumn GoodsCode{ get{ return new EvlaRa.DataLib.CTableColumn("GoodsCode","","VarChar",7);}}

		public static EvlaRa.DataLib.CTableColumn SpecNo{ get{ return new EvlaRa.DataLib.CTableColumn("SpecNo","","VarChar",8);}}

		public static EvlaRa.DataLib.CTableColumn CustGoodsCode{ get{ return new EvlaRa.DataLib.CTableColumn("CustGoodsCode","","VarChar",9);}}

		public static EvlaRa.DataLib.CTableColumn GoodsCName{ get{ return new EvlaRa.DataLib.CTableColumn("GoodsCName","","VarChar",10);}}

		public static EvlaRa.DataLib.CTableColumn GoodsEName{ get{ return new EvlaRa.DataLib.CTableColumn("GoodsEName","","VarChar",11);}}

		public static EvlaRa.DataLib.CTableColumn GoodsSpec{ get{ return new EvlaRa.DataLib.CTableColumn("GoodsSpec","","VarChar",12);}}

		public static EvlaRa.DataLib.CTableColumn Color{ get{ return new EvlaRa.DataLib.CTableColumn("Color","","VarChar",13);}}

		public static EvlaRa.DataLib.CTableColumn GoodsNum{ get{ return new EvlaRa.DataLib.CTableColumn("GoodsNum","","Decimal",14);}}

		public static EvlaRa.DataLib.CTableColumn GoodsUnit{ get{ return new EvlaRa.DataLib.CTableColumn("GoodsUnit","DictNumUnt","VarChar",15);}}

		public static EvlaRa.DataLib.CTableColumn NumPerPiece{ get{ return new EvlaRa.DataLib.CTableColumn("NumPerPiece","","Decimal",16);}}

		public static EvlaRa.DataLib.CTableColumn PieceNum{ get{ return new EvlaRa.DataLib.CTableColumn("PieceNum","","Decimal",17);}}

		public static EvlaRa.DataLib.CTableColumn CreateTime{ get{ return new EvlaRa.DataLib.CTableColumn("CreateTime","","DateTime",18);}}

		public static EvlaRa.DataLib.CTableColumn Status{ get{ return new EvlaRa.DataLib.CTableColumn("Status","","Char",19);}}

		public static EvlaRa.DataLib.CTableColumn SortID{ get{ return new EvlaRa.DataLib.CTableColumn("SortID","","Int",20);}}

		public static EvlaRa.DataLib.CTableColumn DetailType{ get{ return new EvlaRa.DataLib.CTableColumn("DetailType","","Int",21);}}

		public static EvlaRa.DataLib.CTableColumn ContractID{ get{ return new EvlaRa.DataLib.CTableColumn("ContractID","","Int",22);}}

		public static EvlaRa.DataLib.CTableColumn ContractProductID{ get{ return new EvlaRa.DataLib.CTableColumn("ContractProductID","","Int",23);}}

		public static EvlaRa.DataLib.CTableColumn QuotedID{ get{ return new EvlaRa.DataLib.CTableColumn("QuotedID","","Int",24);}}

		public static EvlaRa.DataLib.CTableColumn QuotedProductID{ get{ return new EvlaRa.DataLib.CTableColumn("QuotedProductID","","Int",25);}}

		public static EvlaRa.DataLib.CTableColumn SupplyerID{ get{ return new EvlaRa.DataLib.CTableColumn("SupplyerID","","Int",26);}}

		public static EvlaRa.DataLib.CTableColumn SupplyerName{ get{ return new EvlaRa.DataLib.CTableColumn("SupplyerName","","VarChar",27);}}

		public static EvlaRa.DataLib.CTableColumn SupplyerOpCode{ get{ return new EvlaRa.DataLib.CTableColumn("SupplyerOpCode","","VarChar",28);}}

		public static EvlaRa.DataLib.CTableColumn SupplyerOpName{ get{ return new EvlaRa.DataLib.CTableColumn("SupplyerOpName","","VarChar",29);}}

		public static EvlaRa.DataLib.CTableColumn AddExecOpCode{ get{ return new EvlaRa.DataLib.CTableColumn("AddExecOpCode","","VarChar",30);}}

		public static EvlaRa.DataLib.CTableColumn AddExecOpName{ get{ return new EvlaRa.DataLib.CTableColumn("AddExecOpName","","VarChar",31);}}

		public static EvlaRa.DataLib.CTableColumn OldNum{ get{ return new EvlaRa.DataLib.CTableColumn("OldNum","","Decimal",32);}}

		public static EvlaRa.DataLib.CTableColumn ExecNum{ get{ return new EvlaRa.DataLib.CTableColumn("ExecNum","","Decimal",33);}}

		public static EvlaRa.DataLib.CTableColumn AllProductNum{ get{ return new EvlaRa.DataLib.CTableColumn("AllProductNum","","Decimal",34);}}

		public static EvlaRa.DataLib.CTableColumn RecGUID{ get{ return new EvlaRa.DataLib.CTableColumn("RecGUID","","Char",35);}}

		public static EvlaRa.DataLib.CTableColumn SpecGuid{ get{ return new EvlaRa.DataLib.CTableColumn("SpecGuid","","Char",36);}}

		public static EvlaRa.DataLib.CTableColumn SourceGuid{ get{ return new EvlaRa.DataLib.CTableColumn("SourceGuid","","Char",37);}}

		public static EvlaRa.DataLib.CTableColumn LineColor{ get{ return new EvlaRa.DataLib.CTableColumn("LineColor","","Int",38);}}

		public static EvlaRa.DataLib.CTableColumn GoodsCDesc{ get{ return new EvlaRa.DataLib.CTableColumn("GoodsCDesc","","VarChar",39);}}

		public static EvlaRa.DataLib.CTableColumn GoodsEDesc{ get{ return new EvlaRa.DataLib.CTableColumn("GoodsEDesc","","VarChar",40);}}

		public static EvlaRa.DataLib.CTableColumn PackageDesc{ get{ return new EvlaRa.DataLib.CTableColumn("PackageDesc","","VarChar",41);}}

		public static EvlaRa.DataLib.CTableColumn ProductStatus{ get{ return new EvlaRa.DataLib.CTableColumn("ProductStatus","","Int",42);}}

		public static EvlaRa.DataLib.CTableColumn InquireTaskNo{ get{ return new EvlaRa.DataLib.CTableColumn("InquireTaskNo","","VarChar",44);}}

		public static EvlaRa.DataLib.CTableColumn TaskType{ get{ return new EvlaRa.DataLib.CTableColumn("TaskType","","Int",45);}}

		public static EvlaRa.DataLib.CTableColumn BillType{ get{ return new EvlaRa.DataLib.CTableColumn("BillType","","Int",47);}}

		public static EvlaRa.DataLib.CTableColumn BillID{ get{ return new EvlaRa.DataLib.CTableColumn("BillID","","Int",48);}}

		public static EvlaRa.DataLib.CTableColumn OrderDate{ get{ return new EvlaRa.DataLib.CTableColumn("OrderDate","","DateTime",49);}}

		public static EvlaRa.DataLib.CTableColumn RequestFinishDate{ get{ return new EvlaRa.DataLib.CTableColumn("RequestFinishDate","","DateTime",50);}}

		public static EvlaRa.DataLib.CTableColumn ExecOpName{ get{ return new EvlaRa.DataLib.CTableColumn("ExecOpName","","VarChar",51);}}

		public static EvlaRa.DataLib.CTableColumn InjoinOpName{ get{ return new EvlaRa.DataLib.CTableColumn("InjoinOpName","","VarChar",52);}}

		public static EvlaRa.DataLib.CTableColumn bIsInquire{ get{ return new EvlaRa.DataLib.CTableColumn("bIsInquire","DictBoolean","Char",55);}}

		public static EvlaRa.DataLib.CTableColumn bIsReturn{ get{ return new EvlaRa.DataLib.CTableColumn("bIsReturn","DictBoolean","Char",56);}}

		public static EvlaRa.DataLib.CTableColumn OpCode{ get{ return new EvlaRa.DataLib.CTableColumn("OpCode","","VarChar",57);}}

		public static EvlaRa.DataLib.CTableColumn OpName{ get{ return new EvlaRa.DataLib.CTableColumn("OpName","","VarChar",58);}}

		public static EvlaRa.DataLib.CTableColumn ExecCompanyID{ get{ return new EvlaRa.DataLib.CTableColumn("ExecCompanyID","DictCompany","Int",59);}}

		public static EvlaRa.DataLib.CTableColumn ExecStatus{ get{ return new EvlaRa.DataLib.CTableColumn("ExecStatus","DictExecStatus","Char",59);}}

		public static EvlaRa.DataLib.CTableColumn MainStatus{ get{ return new EvlaRa.DataLib.CTableColumn("MainStatus","","Char",60);}}

		public static EvlaRa.DataLib.CTableColumn DefaultScheme{ get{ return new EvlaRa.DataLib.CTableColumn("DefaultScheme","","VarChar",62);}}

		public static EvlaRa.DataLib.CTableColumn ApproveStatus{ get{ return new EvlaRa.DataLib.CTableColumn("ApproveStatus","DictApproveStatus","Char",65);}}

		/// <summary>
		/// Last column handle; a new column needs a property here as well as the constructor block,
		/// with the arguments kept identical.
		/// </summary>
		public static EvlaRa.DataLib.CTableColumn TaskStatus{ get{ return new EvlaRa.DataLib.CTableColumn("TaskStatus","","Char",67);}}

		#endregion

		#region AddWherePara
		/// <summary>
		/// Registers a WHERE condition built from the column handle, the raw value text and the
		/// comparison mark; the Query methods later emit it as name, operator text and value.
		/// </summary>
		public override void Add( EvlaRa.DataLib.CTableColumn v_columnname, string v_columnvalue, EvlaRa.DataLib.OperationMark v_operation )
		{
			_propertycollection.Add( EvlaRa.DataLib.CQueryWherePara.Instance( v_columnname, v_columnvalue, v_operation ) );
		}

		/// <summary>
		/// Same as the overload above but takes the operation as an int; the enum cast does no
		/// range check, so an int outside the OperationMark values is still passed on as that
		/// number.
		/// </summary>
		public override void Add( EvlaRa.DataLib.CTableColumn v_columnname, string v_columnvalue, int v_operation )
		{
			_propertycollection.Add( EvlaRa.DataLib.CQueryWherePara.Instance( v_columnname, v_columnvalue, (EvlaRa.DataLib.OperationMark)v_operation ) );
		}

		/// <summary>
		/// Registers a select-list entry that the Query methods write as "column as alias", with
		/// v_showcolumname as the alias.
		/// </summary>
		public override void Add( EvlaRa.DataLib.CTableColumn v_columnname, string v_showcolumname )
		{
			_propertycollection.Add( EvlaRa.DataLib.CQueryShowPara.Instance( v_columnname, v_showcolumname ) );
		}

		/// <summary>
		/// Registers a select-list entry with no alias given here; the Query methods still write
		/// "Name as ShowColumName", so the alias comes from whatever CQueryShowPara.Instance sets.
		/// </summary>
		public override void Add( EvlaRa.DataLib.CTableColumn v_columnname )
		{
			_propertycollection.Add( EvlaRa.DataLib.CQueryShowPara.Instance( v_columnname ) );
		}
		#endregion

		#region Query
		/// <summary>
		/// Non-paged query on a new connection built from the current environment's connection
		/// string; the using block disposes it when the inner Query returns or throws.
		/// </summary>
		public override System.Data.DataTable Query( string v_sort )
		{
            using (System.Data.SqlClient.SqlConnection connection = new System.Data.SqlClient.SqlConnection(EvlaRa.WebAppPlat.CEnvironment.Instance().CurrentConnectionStr))
            {
                return Query(v_sort, connection);
            }
		}

		/// <summary>
		/// Builds the complete SELECT text from the registered show and where entries plus
		/// OtherWhere, then appends v_sort verbatim and runs it on the given connection.
		/// </summary>
		public override System.Data.DataTable Query( string v_sort , System.Data.SqlClient.SqlConnection v_connection )
		{
			System.Text.StringBuilder sql = new System.Text.StringBuilder();
			System.Text.StringBuilder wheresql = new System.Text.StringBuilder();

			int i;
			// Both key arrays are read once and indexed below; GetShowPara and GetWherePara look
			// each entry up by its key.
			string[] showkeys = ParaDescription.ShowKeys;
			string[] wherekeys = ParaDescription.WhereKeys;
			// If no show entries are registered, the query falls back to selecting every column of
			// the view.
			if( showkeys.Length > 0 )
			{
				sql.Append( "select " );
				for( i=0;i<showkeys.Length;i++ )
				{
					EvlaRa.DataLib.CQueryShowPara _showpara = ParaDescription.GetShowPara( showkeys[i] );
					// Example: show entries GoodsCode aliased Code and Color aliased C produce
					// "select GoodsCode as Code,Color as C," before the trailing comma is trimmed.
					sql.Append( _showpara.ColumName.Name + " as " + _showpara.ShowColumName +","); 
				}
				// Drops the comma left after the last column; this runs only when at least one
				// column was appended, so the builder is never shorter than one character here.
				sql.Remove( sql.Length-1, 1 );
				// The nolock table hint lets SQL Server read the view without taking shared locks,
				// so rows still uncommitted by other transactions can appear in the result.
				sql.Append( " from vs_Product_Join_InquireTask with (nolock) " ); 
			}
			else
			{
				sql.Append( "select * from vs_Product_Join_InquireTask with (nolock) "); 
			}

			// Every registered condition is joined with "and"; there is no way here to combine
			// them with "or" except through OtherWhere.
			if( wherekeys.Length > 0 ) 
			{
				wheresql.Append( " where ");

				for( i=0;i<wherekeys.Length;i++ )
				{
					EvlaRa.DataLib.CQueryWherePara _showpara = ParaDescription.GetWherePara( wherekeys[i] );
					// The value text is spliced in as it is, so a string value must already carry
					// its own quotes; example: GoodsCode, an operator op and 'A1' give "GoodsCode
					// op 'A1' and ".
					wheresql.Append( _showpara.ColumName.Name + " " + EvlaRa.DataLib.ConvertClass.ConvertOperationMark( _showpara.Operation ) +" "+ _showpara.ColumValue + " and " );
				}
				// The appended separator is " and " (five characters) and this removes four, so "A
				// op 1 and B op 2 and " becomes "A op 1 and B op 2 " with one trailing space.
				wheresql.Remove( wheresql.Length-4, 4 ); 
			}

			// OtherWhere is raw SQL condition text added after the registered conditions; when
			// empty or blank it is ignored.
			if( OtherWhere.Trim() != "" )
			{
				if( wheresql.Length > 0 )
				{
					wheresql.Append( " and " + OtherWhere );
				}
				else
				{
					// With no registered conditions the "where" keyword has not been written yet,
					// so it is added here in front of OtherWhere.
					wheresql.Append(" where " + OtherWhere);
				}
			}

            // v_sort is appended after a space with nothing added, so it must be empty or a full
            // clause such as "order by SortID", otherwise the statement is invalid.
            return DataComponent.SqlServer.CSqlServerDataQueryAcess.Instance().Run(sql.ToString() + wheresql.ToString() + " " + v_sort, v_connection);
		}

		/// <summary>
		/// Paged query on a new connection that is disposed once the inner overload returns; the
		/// total row count comes back through o_allrecord_cnt.
		/// </summary>
		public override System.Data.DataTable Query( int v_pagesize, int v_pageindex, string v_sort, EvlaRa.DataLib.OrderDirection v_orderdirection, out int o_allrecord_cnt )
		{
			// Starts at zero; the inner call overwrites it through its own out parameter.
			o_allrecord_cnt = 0;

            using (System.Data.SqlClient.SqlConnection connection = new System.Data.SqlClient.SqlConnection(EvlaRa.WebAppPlat.CEnvironment.Instance().CurrentConnectionStr))
            {
                return Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt, connection);
            }

		}
		/// <summary>
		/// Builds only the select-list and condition fragments and leaves paging to the data access
		/// helper, which receives the view name, fragments, sort, page size and page index
		/// separately.
		/// </summary>
		public override System.Data.DataTable Query( int v_pagesize, int v_pageindex, string v_sort, EvlaRa.DataLib.OrderDirection v_orderdirection, out int o_allrecord_cnt,
			System.Data.SqlClient.SqlConnection v_connection )
		{
			// Must be assigned here because it is passed by ref to Run below, and C# requires a
			// ref argument to be definitely assigned.
			o_allrecord_cnt = 0;
			// Unlike the non-paged overload, v_sort here is a bare column expression; with
			// OrderDirection.none it is passed unchanged, otherwise " desc" or " asc" is added,
			// e.g. "SortID" becomes "SortID desc".
			if( v_orderdirection != EvlaRa.DataLib.OrderDirection.none )
			{
				if( v_orderdirection == EvlaRa.DataLib.OrderDirection.desc )
				{
					v_sort = v_sort + " desc";
				}
				else
				{
					v_sort = v_sort + " asc";
				}
			}

			System.Text.StringBuilder showsql = new System.Text.StringBuilder();
			System.Text.StringBuilder wheresql = new System.Text.StringBuilder();
			
			int i;
			string[] showkeys = ParaDescription.ShowKeys;
			string[] wherekeys = ParaDescription.WhereKeys;
			// Same select-list construction as the non-paged overload, but without the "select"
			// keyword or the from clause.
			if( showkeys.Length > 0 )
			{
				for( i=0;i<showkeys.Length;i++ )
				{
					EvlaRa.DataLib.CQueryShowPara _showpara = ParaDescription.GetShowPara( showkeys[i] ); 
					// Each entry adds "Name as Alias,"; the last comma is removed just below.
					showsql.Append( _showpara.ColumName.Name + " as " + _showpara.ShowColumName +",");                                   
				}
				// Runs only after at least one column was appended, so one character is always
				// there to remove.
				showsql.Remove( showsql.Length-1, 1 );
			}
			else
			{
				// With no show entries the select list is just "*", selecting every column of the
				// view.
				showsql.Append( "*");
			}

			if( wherekeys.Length > 0 )
			{
				for( i=0;i<wherekeys.Length;i++ )
				{
					EvlaRa.DataLib.CQueryWherePara _showpara = ParaDescription.GetWherePara( wherekeys[i] );
					// Conditions are written with no leading "where"; the value text is inserted
					// unquoted, exactly as in the non-paged builder.
					wheresql.Append( _showpara.ColumName.Name + " " + EvlaRa.DataLib.ConvertClass.ConvertOperationMark( _showpara.Operation ) +" "+ _showpara.ColumValue + " and ");
				}
				// Removes four of the five characters of the last " and ", leaving the condition
				// text ending in one space.
				wheresql.Remove( wheresql.Length-4, 4 ); 
			}

			if( OtherWhere.Trim() != "" )
			{
				if( wheresql.Length > 0 )
				{
					wheresql.Append( " and " + OtherWhere );
				}
				else
				{
					// OtherWhere is added without a "where" keyword, matching the bare condition
					// text built in the loop above.
					wheresql.Append( OtherWhere );
				}
			}

			// The view name is passed as a literal; Run receives the condition text, select list,
			// sort expression, page size and page index, and sets the total record count through
			// the ref argument.
			return DataComponent.SqlServer.CSqlServerDataQueryAcess.Instance().Run("vs_Product_Join_InquireTask", wheresql.ToString(), showsql.ToString(), v_sort, 
				v_pagesize, v_pageindex, v_connection, ref o_allrecord_cnt ); 

		}
		#endregion

	}
}
