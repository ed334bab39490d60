/*
 * Builds and runs SQL Server queries against the V_Product_PartsEx view. Static properties hand
 * out CTableColumn descriptors that callers pass to the Add overloads. Those overloads record
 * either a selected column, with or without an alias, or a filter condition in
 * _propertycollection. The Query overloads read these settings back through ParaDescription and
 * combine them with OtherWhere and a sort string. The result goes to CSqlServerDataQueryAcess,
 * either as one full statement or as separate parts for a paged run that also reports a total row
 * count. The constructor registers the same columns by name in an ordered list and two lookup
 * tables.
 */
using System;
using System.Data;
using System.Text;
using System.Collections;
using EvlaRa.DataLib;
using EvlaRa.WebAppPlat;
using DataComponent.SqlServer;

namespace PelteVio.Product
{
    /// <summary>
    /// Query builder tied to one view. Because the constructor is private, outside code gets
    /// instances through Instance(), and the set of known columns is fixed when the object is
    /// constructed.
    /// </summary>
    public class CQueryPara_50061:CQueryParaBase
    {
        #region 字段信息
        /// <summary>
        /// Each static column property builds a new CTableColumn on every read. Its arguments are
        /// the column name, a second string (empty for most columns), the SQL type name and a
        /// number. The constructor repeats the same arguments when it fills _list, so a change here
        /// must be mirrored there.
        /// </summary>
        public static CTableColumn ID
        {
            get
            {
                return new CTableColumn("ID","","Int",1);
            }
        }
        public static CTableColumn ModuleID
        {
            get
            {
                return new CTableColumn("ModuleID","","Int",2);
            }
        }
        public static CTableColumn SourceMainID
        {
            get
            {
                return new CTableColumn("SourceMainID","","Int",4);
            }
        }
        public static CTableColumn PartsType
        {
            get
            {
                return new CTableColumn("PartsType","","Int",5);
            }
        }
        public static CTableColumn SpecID
        {
            get
            {
                return new CTableColumn("SpecID","","Int",6);
            }
        }
        public static CTableColumn PartsSpecID
        {
            get
            {
                return new CTableColumn("PartsSpecID","","Int",7);
            }
        }
        public static CTableColumn ProductRatio
        {
            get
            {
                return new CTableColumn("ProductRatio","","Int",8);
            }
        }
        public static CTableColumn PartsRatio
        {
            get
            {
                // PartsRatio carries the Decimal type name, while ProductRatio above carries Int.
                return new CTableColumn("PartsRatio","","Decimal",8);
            }
        }
        public static CTableColumn CostPrice
        {
            get
            {
                return new CTableColumn("CostPrice","","Decimal",10);
            }
        }
        public static CTableColumn PartsUnit
        {
            get
            {
                // Unlike most columns, this one passes a non-empty second argument, "DictNumUnt".
                // OuterPackageUnit is the other column that does so, with "DictPackageUnt".
                return new CTableColumn("PartsUnit","DictNumUnt","VarChar",10);
            }
        }
        public static CTableColumn VersionNo
        {
            get
            {
                return new CTableColumn("VersionNo","","Int",12);
            }
        }
        public static CTableColumn LastVersionNo
        {
            get
            {
                return new CTableColumn("LastVersionNo","","Int",13);
            }
        }
        public static CTableColumn RecGUID
        {
            get
            {
                return new CTableColumn("RecGUID","","Char",13);
            }
        }
        public static CTableColumn PartGUID
        {
            get
            {
                return new CTableColumn("PartGUID","","Char",14);
            }
        }
        /// <summary>
        /// EditTime is the only column described with the DateTime type name.
        /// </summary>
        public static CTableColumn EditTime
        {
            get
            {
                return new CTableColumn("EditTime","","DateTime",15);
            }
        }
        public static CTableColumn SortID
        {
            get
            {
                return new CTableColumn("SortID","","Int",16);
            }
        }
        public static CTableColumn Status
        {
            get
            {
                return new CTableColumn("Status","","Char",17);
            }
        }
        public static CTableColumn GoodsCode
        {
            get
            {
                return new CTableColumn("GoodsCode","","VarChar",18);
            }
        }
        public static CTableColumn GoodsCName
        {
            get
            {
                return new CTableColumn("GoodsCName","","VarChar",19);
            }
        }
        public static CTableColumn GoodsEName
        {
            get
            {
                return new CTableColumn("GoodsEName","","VarChar",20);
            }
        }
        public static CTableColumn CustGoodsCode
        {
            get
            {
                return new CTableColumn("CustGoodsCode","","VarChar",21);
            }
        }
        public static CTableColumn BarCode
        {
            get
            {
                return new CTableColumn("BarCode","","VarChar",22);
            }
        }
        public static CTableColumn SpecNo
        {
            get
            {
                return new CTableColumn("SpecNo","","VarChar",23);
            }
        }
        public static CTableColumn OuterCondition
        {
            get
            {
                return new CTableColumn("OuterCondition","","VarChar",24);
            }
        }
        public static CTableColumn PackAlone
        {
            get
            {
                return new CTableColumn("PackAlone","","Char",25);
            }
        }
        public static CTableColumn GoodsCDesc
        {
            get
            {
                return new CTableColumn("GoodsCDesc","","VarChar",26);
            }
        }
        public static CTableColumn GoodsEDesc
        {
            get
            {
                return new CTableColumn("GoodsEDesc","","VarChar",27);
            }
        }
        public static CTableColumn GrossWeight
        {
            get
            {
                return new CTableColumn("GrossWeight","","Decimal",28);
            }
        }
        public static CTableColumn NetWeight
        {
            get
            {
                return new CTableColumn("NetWeight","","Decimal",29);
            }
        }
        public static CTableColumn OuterBulk
        {
            get
            {
                return new CTableColumn("OuterBulk","","Decimal",30);
            }
        }
        public static CTableColumn OuterLength
        {
            get
            {
                return new CTableColumn("OuterLength","","Decimal",31);
            }
        }
        public static CTableColumn OuterWidth
        {
            get
            {
                return new CTableColumn("OuterWidth","","Decimal",32);
            }
        }
        public static CTableColumn OuterHeight
        {
            get
            {
                return new CTableColumn("OuterHeight","","Decimal",33);
            }
        }
        public static CTableColumn OuterSize
        {
            get
            {
                return new CTableColumn("OuterSize","","VarChar",34);
            }
        }
        public static CTableColumn OuterPiece
        {
            get
            {
                return new CTableColumn("OuterPiece","","Decimal",35);
            }
        }
        public static CTableColumn OuterPackageUnit
        {
            get
            {
                return new CTableColumn("OuterPackageUnit","DictPackageUnt","VarChar",36);
            }
        }
        public static CTableColumn PartsImageID
        {
            get
            {
                return new CTableColumn("PartsImageID","","Int",37);
            }
        }
        public static CTableColumn HsCode
        {
            get
            {
                return new CTableColumn("HsCode","","VarChar",38);
            }
        }
        public static CTableColumn HsName
        {
            get
            {
                return new CTableColumn("HsName","","VarChar",39);
            }
        }
        public static CTableColumn HsUnit
        {
            get
            {
                return new CTableColumn("HsUnit","","VarChar",40);
            }
        }
        public static CTableColumn AddRate
        {
            get
            {
                return new CTableColumn("AddRate","","Decimal",41);
            }
        }
        public static CTableColumn BackRate
        {
            get
            {
                return new CTableColumn("BackRate","","Decimal",42);
            }
        }
        public static CTableColumn ExecOpCode
        {
            get
            {
                return new CTableColumn("ExecOpCode","","VarChar",43);
            }
        }
        public static CTableColumn ExecOpName
        {
            get
            {
                return new CTableColumn("ExecOpName","","VarChar",44);
            }
        }
        public static CTableColumn JoinOpCode
        {
            get
            {
                return new CTableColumn("JoinOpCode","","VarChar",45);
            }
        }
        public static CTableColumn JoinOpName
        {
            get
            {
                return new CTableColumn("JoinOpName","","VarChar",46);
            }
        }
        public static CTableColumn GoodsSpec
        {
            get
            {
                return new CTableColumn("GoodsSpec","","VarChar",47);
            }
        }
        public static CTableColumn ProductSpecGuid
        {
            get
            {
                return new CTableColumn("ProductSpecGuid","","Char",48);
            }
        }
        #endregion
        /// <summary>
        /// Sets up all per-instance tables and takes the parameter collection from
        /// CQueryParaCollection.Instance(). The Add and Query overloads depend on
        /// _propertycollection being assigned here before they run.
        /// </summary>
        private CQueryPara_50061()
        {
            // The collection the Add overloads fill and the queries later read through
            // ParaDescription.
            _propertycollection = CQueryParaCollection.Instance() ;
            // _list maps a column name to its CTableColumn, and _column_list maps the same name to
            // its display caption. _arraylist keeps the names in the order added, which the two
            // Hashtables do not preserve.
            _list = new Hashtable();
            _column_list = new Hashtable();
            _arraylist = new ArrayList();
            // The name of the view these queries target. The SQL built further down also names
            // V_Product_PartsEx directly, so renaming the view means changing both places.
            _viewname = "V_Product_PartsEx";
            #region 添加字段
            // Every column takes three calls: its name goes into the ordered list, its caption
            // into _column_list and its descriptor into _list. Hashtable.Add throws
            // ArgumentException on a repeated key, so a column name can be registered only once.
            _arraylist.Add("ID");
            _column_list.Add("ID","ID");
            _list.Add("ID",new CTableColumn("ID","","Int",1));
            _arraylist.Add("ModuleID");
            // Captions are Chinese display names; ID alone uses its own name as the caption.
            _column_list.Add("ModuleID","模块ID");
            _list.Add("ModuleID",new CTableColumn("ModuleID","","Int",2));
            _arraylist.Add("SourceMainID");
            _column_list.Add("SourceMainID","主表ID");
            _list.Add("SourceMainID",new CTableColumn("SourceMainID","","Int",4));
            _arraylist.Add("PartsType");
            _column_list.Add("PartsType","类型");
            _list.Add("PartsType",new CTableColumn("PartsType","","Int",5));
            _arraylist.Add("SpecID");
            _column_list.Add("SpecID","产品规格ID");
            _list.Add("SpecID",new CTableColumn("SpecID","","Int",6));
            _arraylist.Add("PartsSpecID");
            _column_list.Add("PartsSpecID","配件规格ID");
            _list.Add("PartsSpecID",new CTableColumn("PartsSpecID","","Int",7));
            _arraylist.Add("ProductRatio");
            _column_list.Add("ProductRatio","成品数量");
            _list.Add("ProductRatio",new CTableColumn("ProductRatio","","Int",8));
            _arraylist.Add("PartsRatio");
            _column_list.Add("PartsRatio","配件数量");
            _list.Add("PartsRatio",new CTableColumn("PartsRatio","","Decimal",8));
            _arraylist.Add("CostPrice");
            _column_list.Add("CostPrice","成本价");
            _list.Add("CostPrice",new CTableColumn("CostPrice","","Decimal",10));
            _arraylist.Add("PartsUnit");
            _column_list.Add("PartsUnit","单位");
            // The descriptor stored here must match the static PartsUnit property, including the
            // "DictNumUnt" argument.
            _list.Add("PartsUnit",new CTableColumn("PartsUnit","DictNumUnt","VarChar",10));
            _arraylist.Add("VersionNo");
            _column_list.Add("VersionNo","版本号");
            _list.Add("VersionNo",new CTableColumn("VersionNo","","Int",12));
            _arraylist.Add("LastVersionNo");
            _column_list.Add("LastVersionNo","上个版本号");
            _list.Add("LastVersionNo",new CTableColumn("LastVersionNo","","Int",13));
            _arraylist.Add("RecGUID");
            _column_list.Add("RecGUID","上一层GUID");
            _list.Add("RecGUID",new CTableColumn("RecGUID","","Char",13));
            _arraylist.Add("PartGUID");
            _column_list.Add("PartGUID","自身GUID");
            _list.Add("PartGUID",new CTableColumn("PartGUID","","Char",14));
            _arraylist.Add("EditTime");
            _column_list.Add("EditTime","修改版本时间");
            _list.Add("EditTime",new CTableColumn("EditTime","","DateTime",15));
            _arraylist.Add("SortID");
            _column_list.Add("SortID","排序");
            _list.Add("SortID",new CTableColumn("SortID","","Int",16));
            _arraylist.Add("Status");
            _column_list.Add("Status","状态");
            _list.Add("Status",new CTableColumn("Status","","Char",17));
            _arraylist.Add("GoodsCode");
            _column_list.Add("GoodsCode","产品编码");
            _list.Add("GoodsCode",new CTableColumn("GoodsCode","","VarChar",18));
            _arraylist.Add("GoodsCName");
            _column_list.Add("GoodsCName","中文名称");
            _list.Add("GoodsCName",new CTableColumn("GoodsCName","","VarChar",19));
            _arraylist.Add("GoodsEName");
            _column_list.Add("GoodsEName","英文名称");
            _list.Add("GoodsEName",new CTableColumn("GoodsEName","","VarChar",20));
            _arraylist.Add("CustGoodsCode");
            _column_list.Add("CustGoodsCode","客户货号");
            _list.Add("CustGoodsCode",new CTableColumn("CustGoodsCode","","VarChar",21));
            _arraylist.Add("BarCode");
            _column_list.Add("BarCode","条码");
            _list.Add("BarCode",new CTableColumn("BarCode","","VarChar",22));
            _arraylist.Add("SpecNo");
            _column_list.Add("SpecNo","规格编码");
            _list.Add("SpecNo",new CTableColumn("SpecNo","","VarChar",23));
            _arraylist.Add("OuterCondition");
            _column_list.Add("OuterCondition","外部条件");
            _list.Add("OuterCondition",new CTableColumn("OuterCondition","","VarChar",24));
            _arraylist.Add("PackAlone");
            _column_list.Add("PackAlone","与产品分开装箱");
            _list.Add("PackAlone",new CTableColumn("PackAlone","","Char",25));
            _arraylist.Add("GoodsCDesc");
            _column_list.Add("GoodsCDesc","中文描述");
            _list.Add("GoodsCDesc",new CTableColumn("GoodsCDesc","","VarChar",26));
            _arraylist.Add("GoodsEDesc");
            _column_list.Add("GoodsEDesc","英文描述");
            _list.Add("GoodsEDesc",new CTableColumn("GoodsEDesc","","VarChar",27));
            _arraylist.Add("GrossWeight");
            _column_list.Add("GrossWeight","毛重");
            _list.Add("GrossWeight",new CTableColumn("GrossWeight","","Decimal",28));
            _arraylist.Add("NetWeight");
            _column_list.Add("NetWeight","净重");
            _list.Add("NetWeight",new CTableColumn("NetWeight","","Decimal",29));
            _arraylist.Add("OuterBulk");
            _column_list.Add("OuterBulk","体积");
            _list.Add("OuterBulk",new CTableColumn("OuterBulk","","Decimal",30));
            _arraylist.Add("OuterLength");
            _column_list.Add("OuterLength","长");
            _list.Add("OuterLength",new CTableColumn("OuterLength","","Decimal",31));
            _arraylist.Add("OuterWidth");
            _column_list.Add("OuterWidth","宽");
            _list.Add("OuterWidth",new CTableColumn("OuterWidth","","Decimal",32));
            _arraylist.Add("OuterHeight");
            _column_list.Add("OuterHeight","高");
            _list.Add("OuterHeight",new CTableColumn("OuterHeight","","Decimal",33));
            _arraylist.Add("OuterSize");
            _column_list.Add("OuterSize","外包装尺寸");
            _list.Add("OuterSize",new CTableColumn("OuterSize","","VarChar",34));
            _arraylist.Add("OuterPiece");
            _column_list.Add("OuterPiece","外包装数量");
            _list.Add("OuterPiece",new CTableColumn("OuterPiece","","Decimal",35));
            _arraylist.Add("OuterPackageUnit");
            _column_list.Add("OuterPackageUnit","外包装单位");
            // As with PartsUnit, the stored descriptor repeats the non-empty "DictPackageUnt"
            // argument of the static property.
            _list.Add("OuterPackageUnit",new CTableColumn("OuterPackageUnit","DictPackageUnt","VarChar",36));
            _arraylist.Add("PartsImageID");
            _column_list.Add("PartsImageID","图片ID");
            _list.Add("PartsImageID",new CTableColumn("PartsImageID","","Int",37));
            _arraylist.Add("HsCode");
            _column_list.Add("HsCode","海关编码");
            _list.Add("HsCode",new CTableColumn("HsCode","","VarChar",38));
            _arraylist.Add("HsName");
            _column_list.Add("HsName","报关品名");
            _list.Add("HsName",new CTableColumn("HsName","","VarChar",39));
            _arraylist.Add("HsUnit");
            _column_list.Add("HsUnit","报关单位");
            _list.Add("HsUnit",new CTableColumn("HsUnit","","VarChar",40));
            _arraylist.Add("AddRate");
            _column_list.Add("AddRate","增值税率");
            _list.Add("AddRate",new CTableColumn("AddRate","","Decimal",41));
            _arraylist.Add("BackRate");
            _column_list.Add("BackRate","退税率");
            _list.Add("BackRate",new CTableColumn("BackRate","","Decimal",42));
            _arraylist.Add("ExecOpCode");
            _column_list.Add("ExecOpCode","执行人");
            _list.Add("ExecOpCode",new CTableColumn("ExecOpCode","","VarChar",43));
            _arraylist.Add("ExecOpName");
            _column_list.Add("ExecOpName","执行人名称");
            _list.Add("ExecOpName",new CTableColumn("ExecOpName","","VarChar",44));
            _arraylist.Add("JoinOpCode");
            _column_list.Add("JoinOpCode","参与人");
            _list.Add("JoinOpCode",new CTableColumn("JoinOpCode","","VarChar",45));
            _arraylist.Add("JoinOpName");
            _column_list.Add("JoinOpName","参与人名称");
            _list.Add("JoinOpName",new CTableColumn("JoinOpName","","VarChar",46));
            _arraylist.Add("GoodsSpec");
            _column_list.Add("GoodsSpec","规格说明");
            _list.Add("GoodsSpec",new CTableColumn("GoodsSpec","","VarChar",47));
            _arraylist.Add("ProductSpecGuid");
            _column_list.Add("ProductSpecGuid","规格guid");
            _list.Add("ProductSpecGuid",new CTableColumn("ProductSpecGuid","","Char",48));
            #endregion
        }
		
        /// <summary>
        /// Returns a new builder on every call rather than a cached one, so the constructor's
        /// tables are rebuilt each time.
        /// </summary>
        public static CQueryPara_50061 Instance()
        {
			return new CQueryPara_50061();
        }
		
        #region Add Function
        /// <summary>
        /// Records a filter condition made of the column, a value and an operation. The Query
        /// overloads append the parameter's ColumValue to the WHERE text with no quoting or
        /// escaping of their own.
        /// </summary>
        public override void Add(CTableColumn v_columnname, string v_columnvalue, OperationMark v_operation)
        {
            _propertycollection.Add(CQueryWherePara.Instance(v_columnname,v_columnvalue,v_operation));
        }
		
        /// <summary>
        /// Works like the OperationMark overload. The int is cast to OperationMark without a range
        /// check, so a number that matches no enum member passes through as an unnamed enum value.
        /// </summary>
        public override void Add(CTableColumn v_columnname, string v_columnvalue, int v_operation)
        {
            _propertycollection.Add(CQueryWherePara.Instance(v_columnname,v_columnvalue,(OperationMark)v_operation));
        }
		
        /// <summary>
        /// Records a selected column with an alias, which Query writes as "Name as alias".
        /// </summary>
        public override void Add(CTableColumn v_columnname, string v_showcolumname)
        {
            _propertycollection.Add(CQueryShowPara.Instance(v_columnname,v_showcolumname));
        }
		
        /// <summary>
        /// Records a selected column without giving an alias. What Query writes after "as" is
        /// whatever ShowColumName this parameter reports.
        /// </summary>
        public override void Add(CTableColumn v_columnname)
        {
            _propertycollection.Add(CQueryShowPara.Instance(v_columnname));
        }


		#endregion

        #region read
        /// <summary>
        /// Opens a connection from the current connection string in CEnvironment for the length of
        /// the call. The using block disposes the connection once the inner overload has returned,
        /// so callers use the returned DataTable after the connection is gone.
        /// </summary>
        public override DataTable Query(string v_sort)
        {			
            using(System.Data.SqlClient.SqlConnection t_connection = new System.Data.SqlClient.SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                return this.Query(v_sort,t_connection);
            }			
        }


        /// <summary>
        /// Builds one complete SELECT statement and runs it on the given connection. v_sort is
        /// appended after a single space with nothing added, so it must be a whole clause, such as
        /// "order by SortID", or an empty string.
        /// </summary>
        public override DataTable Query(string v_sort,System.Data.SqlClient.SqlConnection v_connection)
        {			
            StringBuilder t_sub = new StringBuilder();
            StringBuilder t_where = new StringBuilder();
            // ShowKeys and WhereKeys are the keys used to fetch back, one by one, the show and
            // where parameters recorded by Add.
            string[] t_list_sub = ParaDescription.ShowKeys;
            string[] t_list_where = ParaDescription.WhereKeys;
            // Example: show parameters for ID aliased A and GoodsCode aliased B give "select ID as
            // A,GoodsCode as B,", and the trailing comma is then removed.
            if (t_list_sub.Length > 0)
            {
                t_sub.Append("select ");
                for (int i=0;i<t_list_sub.Length;i++)
                {
                    CQueryShowPara t_para = ParaDescription.GetShowPara(t_list_sub[i]);
                    // Name comes from the column descriptor and ShowColumName from the show
                    // parameter; both are written into the SQL as they are, without brackets or
                    // quotes.
                    t_sub.Append(t_para.ColumName.Name + " as " + t_para.ShowColumName + ",");
                }
                // This branch runs only with at least one show key, so there is always a trailing
                // comma to drop.
                t_sub.Remove(t_sub.Length-1,1);
                t_sub.Append(" from V_Product_PartsEx with (nolock) ");
            }
            else
            {
                // With no show parameters, every column of the view comes back under its own name.
                t_sub.Append("select * from V_Product_PartsEx with (nolock) ");
            }
            // Each condition is written as "column op value and ", where op is the text
            // ConvertClass.ConvertOperationMark returns for the operation. For example, two
            // conditions give " where ID op 5 and Status op 'A' and ".
            if (t_list_where.Length > 0)
            {
                t_where.Append(" where ");
                for (int i=0;i<t_list_where.Length;i++)
                {
                    CQueryWherePara t_wherepara = ParaDescription.GetWherePara(t_list_where[i]);
                    t_where.Append(t_wherepara.ColumName.Name + " " + ConvertClass.ConvertOperationMark(t_wherepara.Operation) + " " + t_wherepara.ColumValue + " and ");
                }
                // Removing four characters strips "and " but keeps the space in front of it, so
                // the clause ends " ... op 'A' " and the next text still begins after a space.
                t_where.Remove(t_where.Length-4,4);
            }
            // OtherWhere is raw condition text appended as is. Trim is called on it, so it must
            // not be null. It joins with " and " when conditions already exist; otherwise it opens
            // the clause itself with " where ".
            if (this.OtherWhere.Trim() != "")
            {
                if (t_where.Length > 0)
                {
                    t_where.Append(" and " + this.OtherWhere);
                }
                else
                {
                    t_where.Append(" where " + this.OtherWhere);
                }
            }
            // The statement is the select part, then the where part, a space and v_sort, in that
            // order.
            DataTable t_dt = CSqlServerDataQueryAcess.Instance().Run(t_sub.ToString()+t_where.ToString()+" " + v_sort,v_connection);
            return t_dt;
        }


        /// <summary>
        /// Paged wrapper that opens and disposes a connection the same way as the unpaged one.
        /// o_allrecord_cnt stays 0 until the inner overload assigns it.
        /// </summary>
        public override DataTable Query(int v_pagesize,int v_pageindex,string v_sort,OrderDirection v_orderdirection,out int o_allrecord_cnt)
        {	
            o_allrecord_cnt = 0;
            using(System.Data.SqlClient.SqlConnection t_connection = new System.Data.SqlClient.SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                return this.Query(v_pagesize,v_pageindex,v_sort,v_orderdirection,out o_allrecord_cnt,t_connection);
            }					
        }


        /// <summary>
        /// Paged query. Unlike the single-statement overload, it builds the select list and the
        /// condition text without the select, from and where keywords. These parts go to Run
        /// separately, together with the view name, page size and page index.
        /// </summary>
        public override DataTable Query(int v_pagesize,int v_pageindex,string v_sort,OrderDirection v_orderdirection,out int o_allrecord_cnt,System.Data.SqlClient.SqlConnection v_connection)
        {
            // Needed because a variable passed by ref must be definitely assigned. The count stays
            // 0 if Run leaves it unchanged.
            o_allrecord_cnt = 0;
            // Here v_sort is a bare column list, not an order by clause. With desc, "SortID"
            // becomes "SortID desc"; with asc it gets " asc"; with none it passes unchanged.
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
            StringBuilder t_sub = new StringBuilder();
            StringBuilder t_where = new StringBuilder();
            string[] t_list_sub = ParaDescription.ShowKeys;
            string[] t_list_where = ParaDescription.WhereKeys;
            if (t_list_sub.Length > 0)
            {
                for (int i=0;i<t_list_sub.Length;i++)
                {
                    CQueryShowPara t_para = ParaDescription.GetShowPara(t_list_sub[i]);
                    // Same "Name as alias," pattern as the unpaged select list, but with no
                    // leading select keyword.
                    t_sub.Append(t_para.ColumName.Name + " as " + t_para.ShowColumName + ",");
                }
                t_sub.Remove(t_sub.Length-1,1);
            }
            else
            {
                // No show parameters means "*" as the select list.
                t_sub.Append("*");
            }
            if (t_list_where.Length > 0)
            {
                for (int i=0;i<t_list_where.Length;i++)
                {
                    CQueryWherePara t_wherepara = ParaDescription.GetWherePara(t_list_where[i]);
                    // Conditions are built exactly as in the unpaged overload, minus the leading "
                    // where ".
                    t_where.Append(t_wherepara.ColumName.Name + " " + ConvertClass.ConvertOperationMark(t_wherepara.Operation) + " " + t_wherepara.ColumValue + " and ");
                }
                // Strips the final "and " as in the unpaged overload, keeping the space before it.
                t_where.Remove(t_where.Length-4,4);
            }
            if (this.OtherWhere.Trim() != "")
            {
                if (t_where.Length > 0)
                {
                    t_where.Append(" and " + this.OtherWhere);
                }
                else
                {
                    // No " where " prefix here, matching the keyword-free condition text built
                    // above.
                    t_where.Append(this.OtherWhere);
                }
            }
            // Page size and index are passed to Run unchanged, and the total row count comes back
            // through o_allrecord_cnt by ref.
            DataTable t_dt = CSqlServerDataQueryAcess.Instance().Run("V_Product_PartsEx",t_where.ToString(),t_sub.ToString(),v_sort,v_pagesize,v_pageindex,v_connection,ref o_allrecord_cnt);
            return t_dt;
        }
        #endregion

    }
}
