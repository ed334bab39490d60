/*
 * Describes the columns of the vo_TaskDetail_ToInspect view for the EvlaRa.DataLib query framework
 * and turns registered display and filter parameters into SQL against that view. Static properties
 * hand out column descriptors. The private constructor fills three registries keyed by the same
 * column names: an ordered name list, a caption map and a descriptor map. Callers get an object
 * from Instance, register show columns and where conditions through the Add overloads, then call a
 * Query overload. The non-paged overloads build and run a whole select statement; the paged
 * overloads build only the column list, condition and sort text and hand them to the data-access
 * layer with the view name and page numbers, getting back the total row count.
 */
namespace PelteVio.Task
{
	using System;
	using System.Data;
	using System.Collections;
	using System.Text;
	using System.Data.SqlClient;
	using EvlaRa.DataLib; 
	using EvlaRa.WebAppPlat;
    using DataComponent.SqlServer;

	/// <summary>
	/// Query parameter type bound to one view. The fields _propertycollection, _list, _column_list,
	/// _arraylist and _viewname are not declared in this class, so they come from CQueryParaBase,
	/// as do ParaDescription and OtherWhere, which the Query methods read.
	/// </summary>
	public class CQueryPara_80044: EvlaRa.DataLib.CQueryParaBase
	{
		#region 属性
        /// <summary>
        /// Each column property builds a new CTableColumn on every read from four values: the
        /// column name, an empty second argument, the SQL type name and a fixed ordinal. Two reads
        /// therefore give two distinct objects, so code comparing columns should use Name rather
        /// than reference equality. The constructor repeats the same four values, so a changed
        /// column must be changed in both places.
        /// </summary>
        public static EvlaRa.DataLib.CTableColumn TaskProductID
        {
            get
            {
                EvlaRa.DataLib.CTableColumn v_tableconlum = new EvlaRa.DataLib.CTableColumn("TaskProductID","","Int",1);
                return v_tableconlum;
            }
        }
        public static EvlaRa.DataLib.CTableColumn TaskID
        {
            get
            {
                EvlaRa.DataLib.CTableColumn v_tableconlum = new EvlaRa.DataLib.CTableColumn("TaskID","","Int",2);
                return v_tableconlum;
            }
        }
        public static EvlaRa.DataLib.CTableColumn SchemeID
        {
            get
            {
                EvlaRa.DataLib.CTableColumn v_tableconlum = new EvlaRa.DataLib.CTableColumn("SchemeID","","Int",3);
                return v_tableconlum;
            }
        }
        public static EvlaRa.DataLib.CTableColumn ProductID
        {
            get
            {
                EvlaRa.DataLib.CTableColumn v_tableconlum = new EvlaRa.DataLib.CTableColumn("ProductID","","Int",4);
                return v_tableconlum;
            }
        }
        public static EvlaRa.DataLib.CTableColumn SpecID
        {
            get
            {
                EvlaRa.DataLib.CTableColumn v_tableconlum = new EvlaRa.DataLib.CTableColumn("SpecID","","Int",5);
                return v_tableconlum;
            }
        }
        public static EvlaRa.DataLib.CTableColumn BarCode
        {
            get
            {
                EvlaRa.DataLib.CTableColumn v_tableconlum = new EvlaRa.DataLib.CTableColumn("BarCode","","VarChar",6);
                return v_tableconlum;
            }
        }
        public static EvlaRa.DataLib.CTableColumn GoodsCode
        {
            get
            {
                EvlaRa.DataLib.CTableColumn v_tableconlum = new EvlaRa.DataLib.CTableColumn("GoodsCode","","VarChar",7);
                return v_tableconlum;
            }
        }
        public static EvlaRa.DataLib.CTableColumn SpecNo
        {
            get
            {
                EvlaRa.DataLib.CTableColumn v_tableconlum = new EvlaRa.DataLib.CTableColumn("SpecNo","","VarChar",8);
                return v_tableconlum;
            }
        }
        public static EvlaRa.DataLib.CTableColumn CustGoodsCode
        {
            get
            {
                EvlaRa.DataLib.CTableColumn v_tableconlum = new EvlaRa.DataLib.CTableColumn("CustGoodsCode","","VarChar",9);
                return v_tableconlum;
            }
        }
        public static EvlaRa.DataLib.CTableColumn GoodsCName
        {
            get
            {
                EvlaRa.DataLib.CTableColumn v_tableconlum = new EvlaRa.DataLib.CTableColumn("GoodsCName","","VarChar",10);
                return v_tableconlum;
            }
        }
        public static EvlaRa.DataLib.CTableColumn GoodsEName
        {
            get
            {
                EvlaRa.DataLib.CTableColumn v_tableconlum = new EvlaRa.DataLib.CTableColumn("GoodsEName","","VarChar",11);
                return v_tableconlum;
            }
        }
        public static EvlaRa.DataLib.CTableColumn GoodsCDesc
        {
            get
            {
                EvlaRa.DataLib.CTableColumn v_tableconlum = new EvlaRa.DataLib.CTableColumn("GoodsCDesc","","VarChar",12);
                return v_tableconlum;
            }
        }
        public static EvlaRa.DataLib.CTableColumn GoodsEDesc
        {
            get
            {
                EvlaRa.DataLib.CTableColumn v_tableconlum = new EvlaRa.DataLib.CTableColumn("GoodsEDesc","","VarChar",13);
                return v_tableconlum;
            }
        }
        public static EvlaRa.DataLib.CTableColumn GoodsSpec
        {
            get
            {
                EvlaRa.DataLib.CTableColumn v_tableconlum = new EvlaRa.DataLib.CTableColumn("GoodsSpec","","VarChar",14);
                return v_tableconlum;
            }
        }
        public static EvlaRa.DataLib.CTableColumn GoodsUnit
        {
            get
            {
                // GoodsUnit is the only column given a non-empty second argument; the constructor
                // passes the same value.
                EvlaRa.DataLib.CTableColumn v_tableconlum = new EvlaRa.DataLib.CTableColumn("GoodsUnit","DictNumUnt","VarChar",15);
                return v_tableconlum;
            }
        }
        public static EvlaRa.DataLib.CTableColumn PackageDesc
        {
            get
            {
                EvlaRa.DataLib.CTableColumn v_tableconlum = new EvlaRa.DataLib.CTableColumn("PackageDesc","","VarChar",16);
                return v_tableconlum;
            }
        }
        public static EvlaRa.DataLib.CTableColumn GoodsNum
        {
            get
            {
                // Ordinals are not contiguous (16 is followed by 18); each one is written exactly
                // as here and matched in the constructor, so keep them unchanged rather than
                // renumbering.
                EvlaRa.DataLib.CTableColumn v_tableconlum = new EvlaRa.DataLib.CTableColumn("GoodsNum","","Decimal",18);
                return v_tableconlum;
            }
        }
        public static EvlaRa.DataLib.CTableColumn NumPerPiece
        {
            get
            {
                EvlaRa.DataLib.CTableColumn v_tableconlum = new EvlaRa.DataLib.CTableColumn("NumPerPiece","","Decimal",19);
                return v_tableconlum;
            }
        }
        public static EvlaRa.DataLib.CTableColumn PieceNum
        {
            get
            {
                EvlaRa.DataLib.CTableColumn v_tableconlum = new EvlaRa.DataLib.CTableColumn("PieceNum","","Decimal",20);
                return v_tableconlum;
            }
        }
        public static EvlaRa.DataLib.CTableColumn Color
        {
            get
            {
                EvlaRa.DataLib.CTableColumn v_tableconlum = new EvlaRa.DataLib.CTableColumn("Color","","VarChar",21);
                return v_tableconlum;
            }
        }
        public static EvlaRa.DataLib.CTableColumn Status
        {
            get
            {
                // Status is typed Char rather than VarChar, like the three Guid columns further
                // down.
                EvlaRa.DataLib.CTableColumn v_tableconlum = new EvlaRa.DataLib.CTableColumn("Status","","Char",23);
                return v_tableconlum;
            }
        }
        public static EvlaRa.DataLib.CTableColumn SortID
        {
            get
            {
                EvlaRa.DataLib.CTableColumn v_tableconlum = new EvlaRa.DataLib.CTableColumn("SortID","","Int",24);
                return v_tableconlum;
            }
        }
        public static EvlaRa.DataLib.CTableColumn CreateTime
        {
            get
            {
                // CreateTime and EditTime are the only DateTime columns; a value compared against
                // them is written into the SQL as given, so it needs its own quoting.
                EvlaRa.DataLib.CTableColumn v_tableconlum = new EvlaRa.DataLib.CTableColumn("CreateTime","","DateTime",27);
                return v_tableconlum;
            }
        }
        public static EvlaRa.DataLib.CTableColumn EditTime
        {
            get
            {
                EvlaRa.DataLib.CTableColumn v_tableconlum = new EvlaRa.DataLib.CTableColumn("EditTime","","DateTime",28);
                return v_tableconlum;
            }
        }
        public static EvlaRa.DataLib.CTableColumn DetailType
        {
            get
            {
                EvlaRa.DataLib.CTableColumn v_tableconlum = new EvlaRa.DataLib.CTableColumn("DetailType","","Int",29);
                return v_tableconlum;
            }
        }
        public static EvlaRa.DataLib.CTableColumn ContractID
        {
            get
            {
                EvlaRa.DataLib.CTableColumn v_tableconlum = new EvlaRa.DataLib.CTableColumn("ContractID","","Int",30);
                return v_tableconlum;
            }
        }
        public static EvlaRa.DataLib.CTableColumn ContractProductID
        {
            get
            {
                EvlaRa.DataLib.CTableColumn v_tableconlum = new EvlaRa.DataLib.CTableColumn("ContractProductID","","Int",31);
                return v_tableconlum;
            }
        }
        public static EvlaRa.DataLib.CTableColumn LineColor
        {
            get
            {
                EvlaRa.DataLib.CTableColumn v_tableconlum = new EvlaRa.DataLib.CTableColumn("LineColor","","Int",32);
                return v_tableconlum;
            }
        }
        public static EvlaRa.DataLib.CTableColumn TypeID
        {
            get
            {
                EvlaRa.DataLib.CTableColumn v_tableconlum = new EvlaRa.DataLib.CTableColumn("TypeID","","Int",33);
                return v_tableconlum;
            }
        }
        public static EvlaRa.DataLib.CTableColumn OldNum
        {
            get
            {
                EvlaRa.DataLib.CTableColumn v_tableconlum = new EvlaRa.DataLib.CTableColumn("OldNum","","Decimal",35);
                return v_tableconlum;
            }
        }
        public static EvlaRa.DataLib.CTableColumn AllProductNum
        {
            get
            {
                EvlaRa.DataLib.CTableColumn v_tableconlum = new EvlaRa.DataLib.CTableColumn("AllProductNum","","Decimal",39);
                return v_tableconlum;
            }
        }
        public static EvlaRa.DataLib.CTableColumn TaskNo
        {
            get
            {
                EvlaRa.DataLib.CTableColumn v_tableconlum = new EvlaRa.DataLib.CTableColumn("TaskNo","","VarChar",40);
                return v_tableconlum;
            }
        }
        public static EvlaRa.DataLib.CTableColumn RecGuid
        {
            get
            {
                // RecGuid, SpecGuid and SourceGuid share the Char type and consecutive ordinals 41
                // to 43.
                EvlaRa.DataLib.CTableColumn v_tableconlum = new EvlaRa.DataLib.CTableColumn("RecGuid","","Char",41);
                return v_tableconlum;
            }
        }
        public static EvlaRa.DataLib.CTableColumn SpecGuid
        {
            get
            {
                EvlaRa.DataLib.CTableColumn v_tableconlum = new EvlaRa.DataLib.CTableColumn("SpecGuid","","Char",42);
                return v_tableconlum;
            }
        }
        public static EvlaRa.DataLib.CTableColumn SourceGuid
        {
            get
            {
                EvlaRa.DataLib.CTableColumn v_tableconlum = new EvlaRa.DataLib.CTableColumn("SourceGuid","","Char",43);
                return v_tableconlum;
            }
        }
        public static EvlaRa.DataLib.CTableColumn ContractNo
        {
            get
            {
                EvlaRa.DataLib.CTableColumn v_tableconlum = new EvlaRa.DataLib.CTableColumn("ContractNo","","VarChar",51);
                return v_tableconlum;
            }
        }
        public static EvlaRa.DataLib.CTableColumn CustContractNo
        {
            get
            {
                EvlaRa.DataLib.CTableColumn v_tableconlum = new EvlaRa.DataLib.CTableColumn("CustContractNo","","VarChar",52);
                return v_tableconlum;
            }
        }
        public static EvlaRa.DataLib.CTableColumn SupplyerID
        {
            get
            {
                EvlaRa.DataLib.CTableColumn v_tableconlum = new EvlaRa.DataLib.CTableColumn("SupplyerID","","Int",62);
                return v_tableconlum;
            }
        }
        public static EvlaRa.DataLib.CTableColumn SupplyerName
        {
            get
            {
                EvlaRa.DataLib.CTableColumn v_tableconlum = new EvlaRa.DataLib.CTableColumn("SupplyerName","","VarChar",63);
                return v_tableconlum;
            }
        }
        public static EvlaRa.DataLib.CTableColumn NoInspectNum
        {
            get
            {
                // NoInspectNum has the highest ordinal, 64, and is the last column registered by
                // the constructor.
                EvlaRa.DataLib.CTableColumn v_tableconlum = new EvlaRa.DataLib.CTableColumn("NoInspectNum","","Decimal",64);
                return v_tableconlum;
            }
        }
        #endregion

		#region 构造函数
		/// <summary>
		/// Private, so objects come only from Instance. Each column is registered in three steps in
		/// a fixed order. Its name is appended to _arraylist, which keeps declaration order,
		/// something the Hashtables do not. A caption is stored in _column_list. A CTableColumn
		/// matching the static property is stored in _list. Hashtable.Add throws ArgumentException
		/// for a key already present, so a repeated column name here makes construction fail.
		/// </summary>
		private CQueryPara_80044()
		{
			// The Add overloads push every show and where parameter into this collection.
			_propertycollection = EvlaRa.DataLib.CQueryParaCollection.Instance();
			_list = new Hashtable();
			_column_list = new Hashtable();
			_arraylist = new ArrayList();
			// The Query methods write this same view name as a literal in their SQL, so renaming
			// the view means changing those literals as well as this field.
			_viewname = "vo_TaskDetail_ToInspect";
			_arraylist.Add("TaskProductID");
			// Captions are stored for display only. The SQL built in Query uses CTableColumn.Name
			// and the ShowColumName of each show parameter, never these captions.
			_column_list.Add("TaskProductID", "ID");
			_list.Add("TaskProductID",    						new EvlaRa.DataLib.CTableColumn("TaskProductID","","Int",1));
			_arraylist.Add("TaskID");
			_column_list.Add("TaskID", "任务主表ID");
			_list.Add("TaskID",    						new EvlaRa.DataLib.CTableColumn("TaskID","","Int",2));
			_arraylist.Add("SchemeID");
			_column_list.Add("SchemeID", "产品属性方案");
			_list.Add("SchemeID",    						new EvlaRa.DataLib.CTableColumn("SchemeID","","Int",3));
			_arraylist.Add("ProductID");
			_column_list.Add("ProductID", "产品ID");
			_list.Add("ProductID",    						new EvlaRa.DataLib.CTableColumn("ProductID","","Int",4));
			_arraylist.Add("SpecID");
			_column_list.Add("SpecID", "规格ID");
			_list.Add("SpecID",    						new EvlaRa.DataLib.CTableColumn("SpecID","","Int",5));
			_arraylist.Add("BarCode");
			_column_list.Add("BarCode", "产品条码");
			_list.Add("BarCode",    						new EvlaRa.DataLib.CTableColumn("BarCode","","VarChar",6));
			_arraylist.Add("GoodsCode");
			_column_list.Add("GoodsCode", "产品编码");
			_list.Add("GoodsCode",    						new EvlaRa.DataLib.CTableColumn("GoodsCode","","VarChar",7));
			_arraylist.Add("SpecNo");
			_column_list.Add("SpecNo", "规格编号");
			_list.Add("SpecNo",    						new EvlaRa.DataLib.CTableColumn("SpecNo","","VarChar",8));
			_arraylist.Add("CustGoodsCode");
			_column_list.Add("CustGoodsCode", "客户货号");
			_list.Add("CustGoodsCode",    						new EvlaRa.DataLib.CTableColumn("CustGoodsCode","","VarChar",9));
			_arraylist.Add("GoodsCName");
			_column_list.Add("GoodsCName", "中文名称");
			_list.Add("GoodsCName",    						new EvlaRa.DataLib.CTableColumn("GoodsCName","","VarChar",10));
			_arraylist.Add("GoodsEName");
			_column_list.Add("GoodsEName", "英文名称");
			_list.Add("GoodsEName",    						new EvlaRa.DataLib.CTableColumn("GoodsEName","","VarChar",11));
			_arraylist.Add("GoodsCDesc");
			_column_list.Add("GoodsCDesc", "中文描述");
			_list.Add("GoodsCDesc",    						new EvlaRa.DataLib.CTableColumn("GoodsCDesc","","VarChar",12));
			_arraylist.Add("GoodsEDesc");
			_column_list.Add("GoodsEDesc", "英文描述");
			_list.Add("GoodsEDesc",    						new EvlaRa.DataLib.CTableColumn("GoodsEDesc","","VarChar",13));
			_arraylist.Add("GoodsSpec");
			_column_list.Add("GoodsSpec", "规格说明");
			_list.Add("GoodsSpec",    						new EvlaRa.DataLib.CTableColumn("GoodsSpec","","VarChar",14));
			_arraylist.Add("GoodsUnit");
			_column_list.Add("GoodsUnit", "单位");
			// The non-empty second argument for GoodsUnit is repeated here as in the static
			// property.
			_list.Add("GoodsUnit",    						new EvlaRa.DataLib.CTableColumn("GoodsUnit","DictNumUnt","VarChar",15));
			_arraylist.Add("PackageDesc");
			_column_list.Add("PackageDesc", "包装说明");
			_list.Add("PackageDesc",    						new EvlaRa.DataLib.CTableColumn("PackageDesc","","VarChar",16));
			_arraylist.Add("GoodsNum");
			_column_list.Add("GoodsNum", "数量");
			_list.Add("GoodsNum",    						new EvlaRa.DataLib.CTableColumn("GoodsNum","","Decimal",18));
			_arraylist.Add("NumPerPiece");
			_column_list.Add("NumPerPiece", "每件数量");
			_list.Add("NumPerPiece",    						new EvlaRa.DataLib.CTableColumn("NumPerPiece","","Decimal",19));
			_arraylist.Add("PieceNum");
			_column_list.Add("PieceNum", "件数");
			_list.Add("PieceNum",    						new EvlaRa.DataLib.CTableColumn("PieceNum","","Decimal",20));
			_arraylist.Add("Color");
			_column_list.Add("Color", "颜色");
			_list.Add("Color",    						new EvlaRa.DataLib.CTableColumn("Color","","VarChar",21));
			_arraylist.Add("Status");
			_column_list.Add("Status", "状态");
			_list.Add("Status",    						new EvlaRa.DataLib.CTableColumn("Status","","Char",23));
			_arraylist.Add("SortID");
			_column_list.Add("SortID", "排序");
			_list.Add("SortID",    						new EvlaRa.DataLib.CTableColumn("SortID","","Int",24));
			_arraylist.Add("CreateTime");
			_column_list.Add("CreateTime", "创建时间");
			_list.Add("CreateTime",    						new EvlaRa.DataLib.CTableColumn("CreateTime","","DateTime",27));
			_arraylist.Add("EditTime");
			_column_list.Add("EditTime", "编辑时间");
			_list.Add("EditTime",    						new EvlaRa.DataLib.CTableColumn("EditTime","","DateTime",28));
			_arraylist.Add("DetailType");
			_column_list.Add("DetailType", "来源类型");
			_list.Add("DetailType",    						new EvlaRa.DataLib.CTableColumn("DetailType","","Int",29));
			_arraylist.Add("ContractID");
			_column_list.Add("ContractID", "销售合同ID");
			_list.Add("ContractID",    						new EvlaRa.DataLib.CTableColumn("ContractID","","Int",30));
			_arraylist.Add("ContractProductID");
			_column_list.Add("ContractProductID", "销售合同产品ID");
			_list.Add("ContractProductID",    						new EvlaRa.DataLib.CTableColumn("ContractProductID","","Int",31));
			_arraylist.Add("LineColor");
			_column_list.Add("LineColor", "记录颜色");
			_list.Add("LineColor",    						new EvlaRa.DataLib.CTableColumn("LineColor","","Int",32));
			_arraylist.Add("TypeID");
			_column_list.Add("TypeID", "产品类别");
			_list.Add("TypeID",    						new EvlaRa.DataLib.CTableColumn("TypeID","","Int",33));
			_arraylist.Add("OldNum");
			_column_list.Add("OldNum", "原来数量");
			_list.Add("OldNum",    						new EvlaRa.DataLib.CTableColumn("OldNum","","Decimal",35));
			_arraylist.Add("AllProductNum");
			_column_list.Add("AllProductNum", "成品数量");
			_list.Add("AllProductNum",    						new EvlaRa.DataLib.CTableColumn("AllProductNum","","Decimal",39));
			_arraylist.Add("TaskNo");
			_column_list.Add("TaskNo", "任务单号");
			_list.Add("TaskNo",    						new EvlaRa.DataLib.CTableColumn("TaskNo","","VarChar",40));
			_arraylist.Add("RecGuid");
			_column_list.Add("RecGuid", "RecGuid");
			_list.Add("RecGuid",    						new EvlaRa.DataLib.CTableColumn("RecGuid","","Char",41));
			_arraylist.Add("SpecGuid");
			_column_list.Add("SpecGuid", "规格GUID");
			_list.Add("SpecGuid",    						new EvlaRa.DataLib.CTableColumn("SpecGuid","","Char",42));
			_arraylist.Add("SourceGuid");
			_column_list.Add("SourceGuid", "来源GUID");
			_list.Add("SourceGuid",    						new EvlaRa.DataLib.CTableColumn("SourceGuid","","Char",43));
			_arraylist.Add("ContractNo");
			_column_list.Add("ContractNo", "合同编号");
			_list.Add("ContractNo",    						new EvlaRa.DataLib.CTableColumn("ContractNo","","VarChar",51));
			_arraylist.Add("CustContractNo");
			_column_list.Add("CustContractNo", "客户合同号");
			_list.Add("CustContractNo",    						new EvlaRa.DataLib.CTableColumn("CustContractNo","","VarChar",52));
			_arraylist.Add("SupplyerID");
			_column_list.Add("SupplyerID", "供应商ID");
			_list.Add("SupplyerID",    						new EvlaRa.DataLib.CTableColumn("SupplyerID","","Int",62));
			_arraylist.Add("SupplyerName");
			_column_list.Add("SupplyerName", "供应商");
			_list.Add("SupplyerName",    						new EvlaRa.DataLib.CTableColumn("SupplyerName","","VarChar",63));
			_arraylist.Add("NoInspectNum");
			_column_list.Add("NoInspectNum", "未验数");
			// The three registries end with the same 41 names in the same order; adding a column
			// needs all three lines plus a static property.
			_list.Add("NoInspectNum",    						new EvlaRa.DataLib.CTableColumn("NoInspectNum","","Decimal",64));
        }
		#endregion
        /// <summary>
        /// Runs the full constructor on every call and returns the new object, so separate calls
        /// never share this class's own Hashtables or list. Whether they share parameters depends
        /// on what CQueryParaCollection.Instance returns.
        /// </summary>
        public static CQueryPara_80044 Instance() 
        {
            return  new CQueryPara_80044();
        }
        /// <summary>
        /// Records a where condition from a column, a value string and a comparison. Query later
        /// writes ColumValue into the SQL without adding quotes, so text and date values must
        /// already carry their quotes, e.g. "'1'" for Status.
        /// </summary>
        public override  void Add(EvlaRa.DataLib.CTableColumn v_columnname,string v_columnvalue, EvlaRa.DataLib.OperationMark v_operation)
        {
            _propertycollection.Add(EvlaRa.DataLib.CQueryWherePara.Instance(v_columnname,v_columnvalue,v_operation));
        }
        /// <summary>
        /// Same as the overload above, but the comparison arrives as an int and is cast to
        /// OperationMark. The cast does not check the range, so an int with no matching member
        /// still becomes an OperationMark value.
        /// </summary>
        public override  void Add(EvlaRa.DataLib.CTableColumn v_columnname,string v_columnvalue, int v_operation)
        {
            _propertycollection.Add(EvlaRa.DataLib.CQueryWherePara.Instance(v_columnname,v_columnvalue,(EvlaRa.DataLib.OperationMark)v_operation));
        }
        /// <summary>
        /// Records a show column under an alias. Query writes "Name as alias" with the alias
        /// unquoted, so it must be a valid SQL identifier as given.
        /// </summary>
        public override  void Add(EvlaRa.DataLib.CTableColumn v_columnname,string v_showcolumname)
        {
            _propertycollection.Add(EvlaRa.DataLib.CQueryShowPara.Instance(v_columnname,v_showcolumname));
        }
        /// <summary>
        /// Records a show column without an explicit alias. Query still writes "Name as
        /// ShowColumName", so the alias is whatever CQueryShowPara.Instance sets when none is
        /// supplied.
        /// </summary>
        public override  void Add(EvlaRa.DataLib.CTableColumn v_columnname)
        {
            _propertycollection.Add(EvlaRa.DataLib.CQueryShowPara.Instance(v_columnname));
        }
		/// <summary>
		/// Creates a connection from CEnvironment's current connection string and delegates to the
		/// overload below. The using block disposes the connection once the inner call returns,
		/// while the returned DataTable stays usable.
		/// </summary>
		public override System.Data.DataTable Query(string v_sort)
		{
			using (SqlConnection v_connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
			{
				System.Data.DataTable v_dt= Query(v_sort,v_connection);
				return v_dt;
			}
		}
        /// <summary>
        /// Builds the select, where and sort text, then runs the concatenation through
        /// CSqlServerDataQueryAcess.Run on the connection it was given. This overload neither
        /// creates nor disposes the connection.
        /// </summary>
        public override System.Data.DataTable Query(string v_sort, SqlConnection v_connection)
        {
            System.Text.StringBuilder v_select = new System.Text.StringBuilder();
            System.Text.StringBuilder v_where = new System.Text.StringBuilder();
            string[] v_showKeys = ParaDescription.ShowKeys;
            string[] v_whereKeys = ParaDescription.WhereKeys;
            // With show keys, only those columns are selected under their aliases; with none,
            // every column of the view comes back through select *.
            if (v_showKeys.Length > 0)
            {
                v_select.Append("select ");
                for (int i = 0; i < v_showKeys.Length; i++)
                {
                    CQueryShowPara v_showpara = ParaDescription.GetShowPara(v_showKeys[i]);
                    // Each entry appends "Name as Alias,". For GoodsCode aliased Code and GoodsNum
                    // aliased Qty the text becomes "select GoodsCode as Code,GoodsNum as Qty,",
                    // and the next step drops the final comma.
                    v_select.Append(v_showpara.ColumName.Name + " as " + v_showpara.ShowColumName + ",");
                }
                v_select.Remove(v_select.Length - 1, 1);
                // with (nolock) makes SQL Server read without taking shared locks, so rows changed
                // by open transactions can be returned before they commit.
                v_select.Append(" from vo_TaskDetail_ToInspect with (nolock) ");
            }
            else
            {
                v_select.Append("select * from vo_TaskDetail_ToInspect with (nolock) ");
            }
            // Key conditions are joined only with and. Any other combination has to come in
            // through OtherWhere, whose text is appended as it stands.
            if (v_whereKeys.Length > 0)
            {
                v_where.Append(" where ");
                for (int i = 0; i < v_whereKeys.Length; i++)
                {
                    CQueryWherePara v_wherepara = ParaDescription.GetWherePara(v_whereKeys[i]);
                    // Each condition becomes "Name op value and ", where op is the text
                    // ConvertOperationMark returns for the stored operation.
                    v_where.Append(v_wherepara.ColumName.Name + " " + EvlaRa.DataLib.ConvertClass.ConvertOperationMark(v_wherepara.Operation) + " " + v_wherepara.ColumValue + " and ");
                }
                // Removing the last four characters strips "and " but keeps the space before it.
                // With a single TaskID condition, " where TaskID op 5 and " becomes " where TaskID
                // op 5 ".
                v_where.Remove(v_where.Length - 4, 4);
            }
            // Trim is called on OtherWhere, so it must not be null. A blank or whitespace-only
            // value adds nothing.
            if (this.OtherWhere.Trim() != "")
            {
                if (v_where.Length > 0)
                {
                    // The extra text is joined with and and no parentheses. An OtherWhere that
                    // contains or needs its own parentheses to stay apart from the key conditions.
                    v_where.Append(" and " + this.OtherWhere);
                }
                else
                {
                    // With no key conditions, this branch supplies the where keyword itself.
                    v_where.Append(" where " + this.OtherWhere);
                }
            }
            SqlConnection v_sqlconnection = v_connection;
            // v_sort is appended as it stands after one space, so it must be complete SQL such as
            // an order by clause, or empty.
            System.Data.DataTable v_dt =
                CSqlServerDataQueryAcess.Instance().Run(v_select.ToString() + v_where.ToString() + " " + v_sort, v_sqlconnection);
            return v_dt;
        }
        /// <summary>
        /// Handles the connection the same way as the non-paged wrapper. o_allrecord_cnt is set to
        /// 0 first because an out parameter must be assigned on every path; the inner call then
        /// supplies the real count.
        /// </summary>
        public override System.Data.DataTable Query(
            int v_pagesize,
            int v_pageindex,
            string v_sort,
            OrderDirection v_orderdirection,
            out int o_allrecord_cnt
            )
        {
            o_allrecord_cnt = 0;
            using (SqlConnection v_connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                System.Data.DataTable v_dt = Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt, v_connection);
                return v_dt;
            }
        }
        /// <summary>
        /// Paged form. Instead of one statement it builds separate column-list, condition and sort
        /// strings and passes them, with the view name, page size and page index, to a Run overload
        /// that fills o_allrecord_cnt by ref.
        /// </summary>
        public override System.Data.DataTable Query(
            int v_pagesize,
            int v_pageindex,
            string v_sort,
            OrderDirection v_orderdirection,
            out int o_allrecord_cnt,
            SqlConnection v_connection
        )
        {
            // The value is needed before the ref pass below, because C# requires a ref argument to
            // be definitely assigned.
            o_allrecord_cnt = 0;
            // Here v_sort should be only the sort expression, since the direction is appended to
            // it. For example, "SortID" with desc becomes "SortID desc". OrderDirection.none
            // leaves v_sort unchanged, and every other value adds asc.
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
            System.Text.StringBuilder v_select = new System.Text.StringBuilder();
            System.Text.StringBuilder v_where = new System.Text.StringBuilder();
            string[] v_showKeys = ParaDescription.ShowKeys;
            string[] v_whereKeys = ParaDescription.WhereKeys;
            // Unlike the non-paged form, no select keyword or from clause is written; only the
            // column list, or * below, goes to Run.
            if (v_showKeys.Length > 0)
            {
                for (int i = 0; i < v_showKeys.Length; i++)
                {
                    CQueryShowPara v_showpara = ParaDescription.GetShowPara(v_showKeys[i]);
                    v_select.Append(v_showpara.ColumName.Name + " as " + v_showpara.ShowColumName + ",");
                }
                v_select.Remove(v_select.Length - 1, 1);
            }
            else
            {
                v_select.Append("*");
            }
            if (v_whereKeys.Length > 0)
            {
                for (int i = 0; i < v_whereKeys.Length; i++)
                {
                    CQueryWherePara v_wherepara = ParaDescription.GetWherePara(v_whereKeys[i]);
                    v_where.Append(v_wherepara.ColumName.Name + " " + EvlaRa.DataLib.ConvertClass.ConvertOperationMark(v_wherepara.Operation) + " " + v_wherepara.ColumValue + " and ");
                }
                // Strips the trailing "and " in the same way as the non-paged form. This result
                // has no leading where keyword.
                v_where.Remove(v_where.Length - 4, 4);
            }
            // OtherWhere must be non-null here as well, because Trim is called on it.
            if (this.OtherWhere.Trim() != "")
            {
                if (v_where.Length > 0)
                {
                    v_where.Append(" and " + this.OtherWhere);
                }
                else
                {
                    // With no key conditions OtherWhere is passed alone. This form never adds the
                    // where keyword that the non-paged form adds.
                    v_where.Append(this.OtherWhere);
                }
            }
            // Page size and page index are passed to Run unchanged. Run decides how they map to
            // rows and whether the index counts from zero or one.
            System.Data.DataTable v_dt = 
                DataComponent.SqlServer.CSqlServerDataQueryAcess.Instance().Run("vo_TaskDetail_ToInspect", v_where.ToString(), v_select.ToString(), v_sort, v_pagesize, v_pageindex, v_connection, ref o_allrecord_cnt);
            return v_dt;
        }
    }
}
