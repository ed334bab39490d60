/*
 * Builds and runs SQL queries against the view vBill_Inspect_ProductInfo. Each column of the view
 * has a CTableColumn descriptor, handed out by the static properties and also stored in lookup
 * collections filled by the constructor. Callers get an object from Instance() and use the Add
 * overloads to record display columns and where conditions in _propertycollection. They then call
 * a Query overload, which reads the show and where keys through the inherited ParaDescription and
 * OtherWhere to build the select list and filter. The result is either the whole set, run as one
 * SQL string, or a page, handed to the data-access Run overload that also returns the total row
 * count.
 */
using System;
using System.Data;
using EvlaRa.DataLib;
using EvlaRa.WebAppPlat;

/// <summary>
///类名：CQueryPara_200044
///说明：操作视图vBill_Inspect_ProductInfo的参数类,自动生成,注意不要被覆盖掉.
///功能说明:提供对vBill_Inspect_ProductInfo视图的以下操作:
///通用参数管理、列名列表、下拉菜单等等.
///本代码和使用说明行若有修改请加以备注并告知管理员.
/// </summary>
namespace PelteVio.Bill
{
    /// <summary>
    /// Overrides the Add and Query members of CQueryParaBase, from which the fields
    /// _propertycollection, _list, _column_list, _arraylist and _viewname, and the members
    /// ParaDescription and OtherWhere, are inherited.
    /// </summary>
    public class CQueryPara_200044 : CQueryParaBase
    {
        #region 各个字段名
        
        /// <summary>
        /// Each static column property builds a new CTableColumn on every get from the column name,
        /// an extra string, a type name and an integer. The arguments match the entry the
        /// constructor stores in _list under the same name, but the two are separate objects, so
        /// changing one does not change the other.
        /// </summary>
        public static CTableColumn InspProductID
        {
            get
            {
                return new CTableColumn("InspProductID","","Int",1);
            }
        }
        
        public static CTableColumn InspectID
        {
            get
            {
                return new CTableColumn("InspectID","","Int",2);
            }
        }
        
        public static CTableColumn SchemeID
        {
            get
            {
                return new CTableColumn("SchemeID","","Int",3);
            }
        }
        
        public static CTableColumn ProductID
        {
            get
            {
                return new CTableColumn("ProductID","","Int",4);
            }
        }
        
        public static CTableColumn BarCode
        {
            get
            {
                return new CTableColumn("BarCode","","VarChar",5);
            }
        }
        
        public static CTableColumn GoodsCode
        {
            get
            {
                return new CTableColumn("GoodsCode","","VarChar",6);
            }
        }
        
        public static CTableColumn TotalGross
        {
            get
            {
                return new CTableColumn("TotalGross","","Decimal",7);
            }
        }
        
        public static CTableColumn CustGoodsCode
        {
            get
            {
                return new CTableColumn("CustGoodsCode","","VarChar",8);
            }
        }
        
        public static CTableColumn TotalNet
        {
            get
            {
                return new CTableColumn("TotalNet","","Decimal",9);
            }
        }
        
        public static CTableColumn GoodsCName
        {
            get
            {
                return new CTableColumn("GoodsCName","","VarChar",10);
            }
        }
        
        public static CTableColumn GoodsEName
        {
            get
            {
                return new CTableColumn("GoodsEName","","VarChar",11);
            }
        }
        
        public static CTableColumn HSCode
        {
            get
            {
                return new CTableColumn("HSCode","","VarChar",12);
            }
        }
        
        public static CTableColumn GoodsUnit
        {
            get
            {
                // GoodsUnit is one of only two columns whose second constructor argument is not
                // empty; it passes "DictNumUnt".
                return new CTableColumn("GoodsUnit","DictNumUnt","VarChar",13);
            }
        }
        
        public static CTableColumn CreateTime
        {
            get
            {
                return new CTableColumn("CreateTime","","DateTime",14);
            }
        }
        
        public static CTableColumn EditTime
        {
            get
            {
                return new CTableColumn("EditTime","","DateTime",15);
            }
        }
        
        public static CTableColumn GoodsNum
        {
            get
            {
                return new CTableColumn("GoodsNum","","Decimal",16);
            }
        }
        
        public static CTableColumn NumPerPiece
        {
            get
            {
                return new CTableColumn("NumPerPiece","","Decimal",17);
            }
        }
        
        public static CTableColumn PieceNum
        {
            get
            {
                return new CTableColumn("PieceNum","","Decimal",18);
            }
        }
        
        public static CTableColumn GrossWeight
        {
            get
            {
                return new CTableColumn("GrossWeight","","Decimal",19);
            }
        }
        
        public static CTableColumn NetWeight
        {
            get
            {
                return new CTableColumn("NetWeight","","Decimal",20);
            }
        }
        
        public static CTableColumn SortID
        {
            get
            {
                return new CTableColumn("SortID","","Int",22);
            }
        }
        
        public static CTableColumn UnitPrice
        {
            get
            {
                return new CTableColumn("UnitPrice","","Decimal",23);
            }
        }
        
        public static CTableColumn TotalPrice
        {
            get
            {
                return new CTableColumn("TotalPrice","","Decimal",24);
            }
        }
        
        public static CTableColumn FrgnunitPrice
        {
            get
            {
                return new CTableColumn("FrgnunitPrice","","Decimal",25);
            }
        }
        
        public static CTableColumn FrgnTotalPrice
        {
            get
            {
                return new CTableColumn("FrgnTotalPrice","","Decimal",26);
            }
        }
        
        public static CTableColumn ItemColor
        {
            get
            {
                return new CTableColumn("ItemColor","","Int",27);
            }
        }
        
        public static CTableColumn TypeID
        {
            get
            {
                return new CTableColumn("TypeID","","Int",28);
            }
        }
        
        public static CTableColumn SpecID
        {
            get
            {
                return new CTableColumn("SpecID","","Int",29);
            }
        }
        
        public static CTableColumn SpecNo
        {
            get
            {
                return new CTableColumn("SpecNo","","VarChar",30);
            }
        }
        
        public static CTableColumn GoodsCDesc
        {
            get
            {
                return new CTableColumn("GoodsCDesc","","VarChar",31);
            }
        }
        
        public static CTableColumn GoodsEDesc
        {
            get
            {
                return new CTableColumn("GoodsEDesc","","VarChar",32);
            }
        }
        
        public static CTableColumn GoodsBrand
        {
            get
            {
                return new CTableColumn("GoodsBrand","","VarChar",33);
            }
        }
        
        public static CTableColumn GoodsColor
        {
            get
            {
                return new CTableColumn("GoodsColor","","VarChar",34);
            }
        }
        
        public static CTableColumn GoodsSpec
        {
            get
            {
                return new CTableColumn("GoodsSpec","","VarChar",35);
            }
        }
        
        public static CTableColumn Memo
        {
            get
            {
                return new CTableColumn("Memo","","VarChar",36);
            }
        }
        
        public static CTableColumn SaleMoneyKind
        {
            get
            {
                // SaleMoneyKind is the other column with a non-empty second argument,
                // "DictCurrency", and it is typed Int rather than VarChar.
                return new CTableColumn("SaleMoneyKind","DictCurrency","Int",37);
            }
        }
        
        public static CTableColumn SaleRate
        {
            get
            {
                return new CTableColumn("SaleRate","","Decimal",38);
            }
        }
        
        public static CTableColumn SaleContractNo
        {
            get
            {
                return new CTableColumn("SaleContractNo","","VarChar",38);
            }
        }
        
        public static CTableColumn GoodsBulk
        {
            get
            {
                return new CTableColumn("GoodsBulk","","Decimal",39);
            }
        }
        
        public static CTableColumn TotalBulk
        {
            get
            {
                return new CTableColumn("TotalBulk","","Decimal",40);
            }
        }
        
        public static CTableColumn BillGoodsName
        {
            get
            {
                return new CTableColumn("BillGoodsName","","VarChar",41);
            }
        }
        
        public static CTableColumn ImpSourceID
        {
            get
            {
                return new CTableColumn("ImpSourceID","","Int",42);
            }
        }
        
        public static CTableColumn ImpSourceDetailID
        {
            get
            {
                return new CTableColumn("ImpSourceDetailID","","Int",43);
            }
        }
        
        public static CTableColumn ImpType
        {
            get
            {
                return new CTableColumn("ImpType","","Int",44);
            }
        }
        
        #endregion

        #region 构造函数

        /// <summary>
        /// 构造函数
        /// </summary>
        private CQueryPara_200044()
        {
            // The parameter collection is obtained from CQueryParaCollection.Instance(), while the
            // three lookup collections are created fresh for this object.
            _propertycollection = CQueryParaCollection.Instance();
            // _list maps each column name to its CTableColumn descriptor, _column_list maps the
            // same name to its display caption, and _arraylist keeps the names in the order they
            // are added.
            _list = new System.Collections.Hashtable();
            _column_list = new System.Collections.Hashtable();
            _arraylist = new System.Collections.ArrayList();
			// The view name is kept in a field here, but the Query methods below write the view
			// name directly into their SQL.
			_viewname = "vBill_Inspect_ProductInfo";
            // Each column is registered as a triple in the same order: its name goes into
            // _arraylist, its caption into _column_list, and its descriptor into _list.
            // Hashtable.Add throws ArgumentException on a key that is already present, so each
            // column name can be registered only once in this constructor.
            _arraylist.Add("InspProductID");
            _column_list.Add("InspProductID", "ID");
            _list.Add("InspProductID", new CTableColumn("InspProductID","","Int",1));
            _arraylist.Add("InspectID");
            _column_list.Add("InspectID", "单证商检主表ID");
            _list.Add("InspectID", new CTableColumn("InspectID","","Int",2));
            _arraylist.Add("SchemeID");
            _column_list.Add("SchemeID", "产品属性方案");
            _list.Add("SchemeID", new CTableColumn("SchemeID","","Int",3));
            _arraylist.Add("ProductID");
            _column_list.Add("ProductID", "产品ID");
            _list.Add("ProductID", new CTableColumn("ProductID","","Int",4));
            _arraylist.Add("BarCode");
            _column_list.Add("BarCode", "产品条码");
            _list.Add("BarCode", new CTableColumn("BarCode","","VarChar",5));
            _arraylist.Add("GoodsCode");
            _column_list.Add("GoodsCode", "产品编码");
            _list.Add("GoodsCode", new CTableColumn("GoodsCode","","VarChar",6));
            _arraylist.Add("TotalGross");
            _column_list.Add("TotalGross", "毛重小计");
            _list.Add("TotalGross", new CTableColumn("TotalGross","","Decimal",7));
            _arraylist.Add("CustGoodsCode");
            _column_list.Add("CustGoodsCode", "客户货号");
            _list.Add("CustGoodsCode", new CTableColumn("CustGoodsCode","","VarChar",8));
            _arraylist.Add("TotalNet");
            _column_list.Add("TotalNet", "净重小计");
            _list.Add("TotalNet", new CTableColumn("TotalNet","","Decimal",9));
            _arraylist.Add("GoodsCName");
            _column_list.Add("GoodsCName", "中文名称");
            _list.Add("GoodsCName", new CTableColumn("GoodsCName","","VarChar",10));
            _arraylist.Add("GoodsEName");
            _column_list.Add("GoodsEName", "英文名称");
            _list.Add("GoodsEName", new CTableColumn("GoodsEName","","VarChar",11));
            _arraylist.Add("HSCode");
            _column_list.Add("HSCode", "海关编码");
            _list.Add("HSCode", new CTableColumn("HSCode","","VarChar",12));
            _arraylist.Add("GoodsUnit");
            _column_list.Add("GoodsUnit", "单位");
            // As in the static property, the GoodsUnit descriptor carries "DictNumUnt" as its
            // second argument; the values here must be kept in step with the static properties
            // above.
            _list.Add("GoodsUnit", new CTableColumn("GoodsUnit","DictNumUnt","VarChar",13));
            _arraylist.Add("CreateTime");
            _column_list.Add("CreateTime", "建档时间");
            _list.Add("CreateTime", new CTableColumn("CreateTime","","DateTime",14));
            _arraylist.Add("EditTime");
            _column_list.Add("EditTime", "编辑时间");
            _list.Add("EditTime", new CTableColumn("EditTime","","DateTime",15));
            _arraylist.Add("GoodsNum");
            _column_list.Add("GoodsNum", "数量");
            _list.Add("GoodsNum", new CTableColumn("GoodsNum","","Decimal",16));
            _arraylist.Add("NumPerPiece");
            _column_list.Add("NumPerPiece", "每件数量");
            _list.Add("NumPerPiece", new CTableColumn("NumPerPiece","","Decimal",17));
            _arraylist.Add("PieceNum");
            _column_list.Add("PieceNum", "件数");
            _list.Add("PieceNum", new CTableColumn("PieceNum","","Decimal",18));
            _arraylist.Add("GrossWeight");
            _column_list.Add("GrossWeight", "毛重");
            _list.Add("GrossWeight", new CTableColumn("GrossWeight","","Decimal",19));
            _arraylist.Add("NetWeight");
            _column_list.Add("NetWeight", "净重");
            _list.Add("NetWeight", new CTableColumn("NetWeight","","Decimal",20));
            _arraylist.Add("SortID");
            _column_list.Add("SortID", "排序");
            _list.Add("SortID", new CTableColumn("SortID","","Int",22));
            _arraylist.Add("UnitPrice");
            _column_list.Add("UnitPrice", "本币单价");
            _list.Add("UnitPrice", new CTableColumn("UnitPrice","","Decimal",23));
            _arraylist.Add("TotalPrice");
            _column_list.Add("TotalPrice", "金额总计");
            _list.Add("TotalPrice", new CTableColumn("TotalPrice","","Decimal",24));
            _arraylist.Add("FrgnunitPrice");
            _column_list.Add("FrgnunitPrice", "外币单价");
            _list.Add("FrgnunitPrice", new CTableColumn("FrgnunitPrice","","Decimal",25));
            _arraylist.Add("FrgnTotalPrice");
            _column_list.Add("FrgnTotalPrice", "外币小计");
            _list.Add("FrgnTotalPrice", new CTableColumn("FrgnTotalPrice","","Decimal",26));
            _arraylist.Add("ItemColor");
            _column_list.Add("ItemColor", "列表颜色");
            _list.Add("ItemColor", new CTableColumn("ItemColor","","Int",27));
            _arraylist.Add("TypeID");
            _column_list.Add("TypeID", "产品类别");
            _list.Add("TypeID", new CTableColumn("TypeID","","Int",28));
            _arraylist.Add("SpecID");
            _column_list.Add("SpecID", "规格ID");
            _list.Add("SpecID", new CTableColumn("SpecID","","Int",29));
            _arraylist.Add("SpecNo");
            _column_list.Add("SpecNo", "规格编号");
            _list.Add("SpecNo", new CTableColumn("SpecNo","","VarChar",30));
            _arraylist.Add("GoodsCDesc");
            _column_list.Add("GoodsCDesc", "中文描述");
            _list.Add("GoodsCDesc", new CTableColumn("GoodsCDesc","","VarChar",31));
            _arraylist.Add("GoodsEDesc");
            _column_list.Add("GoodsEDesc", "英文描述");
            _list.Add("GoodsEDesc", new CTableColumn("GoodsEDesc","","VarChar",32));
            _arraylist.Add("GoodsBrand");
            _column_list.Add("GoodsBrand", "品牌");
            _list.Add("GoodsBrand", new CTableColumn("GoodsBrand","","VarChar",33));
            _arraylist.Add("GoodsColor");
            _column_list.Add("GoodsColor", "颜色");
            _list.Add("GoodsColor", new CTableColumn("GoodsColor","","VarChar",34));
            _arraylist.Add("GoodsSpec");
            _column_list.Add("GoodsSpec", "规格");
            _list.Add("GoodsSpec", new CTableColumn("GoodsSpec","","VarChar",35));
            _arraylist.Add("Memo");
            _column_list.Add("Memo", "备注");
            _list.Add("Memo", new CTableColumn("Memo","","VarChar",36));
            _arraylist.Add("SaleMoneyKind");
            _column_list.Add("SaleMoneyKind", "外币币种");
            // The SaleMoneyKind descriptor keeps the "DictCurrency" argument, matching its static
            // property.
            _list.Add("SaleMoneyKind", new CTableColumn("SaleMoneyKind","DictCurrency","Int",37));
            _arraylist.Add("SaleRate");
            _column_list.Add("SaleRate", "外币汇率");
            _list.Add("SaleRate", new CTableColumn("SaleRate","","Decimal",38));
            _arraylist.Add("SaleContractNo");
            _column_list.Add("SaleContractNo", "销售合同号");
            _list.Add("SaleContractNo", new CTableColumn("SaleContractNo","","VarChar",38));
            _arraylist.Add("GoodsBulk");
            _column_list.Add("GoodsBulk", "体积");
            _list.Add("GoodsBulk", new CTableColumn("GoodsBulk","","Decimal",39));
            _arraylist.Add("TotalBulk");
            _column_list.Add("TotalBulk", "体积小计");
            _list.Add("TotalBulk", new CTableColumn("TotalBulk","","Decimal",40));
            _arraylist.Add("BillGoodsName");
            _column_list.Add("BillGoodsName", "报关品名");
            _list.Add("BillGoodsName", new CTableColumn("BillGoodsName","","VarChar",41));
            _arraylist.Add("ImpSourceID");
            _column_list.Add("ImpSourceID", "源主表ID");
            _list.Add("ImpSourceID", new CTableColumn("ImpSourceID","","Int",42));
            _arraylist.Add("ImpSourceDetailID");
            _column_list.Add("ImpSourceDetailID", "源从表ID");
            _list.Add("ImpSourceDetailID", new CTableColumn("ImpSourceDetailID","","Int",43));
            _arraylist.Add("ImpType");
            _column_list.Add("ImpType", "导入源类型");
            _list.Add("ImpType", new CTableColumn("ImpType","","Int",44));

        }

        /// <summary>
        /// The constructor is private, so this is the only way to get an object; every call returns
        /// a new instance rather than a cached one.
        /// </summary>
        public static CQueryPara_200044 Instance()
        {
            return new CQueryPara_200044();
        }

        #endregion

        #region 方法

        /// <summary>
        /// 增加查询参数.对可用的字段进行查询条件设置.
        /// </summary>
        /// <param name="v_columnname"></param>
        /// <param name="v_columnvalue"></param>
        /// <param name="v_operation"></param>
        public override void Add(CTableColumn v_columnname, string v_columnvalue, OperationMark v_operation)
        {
            // Records a where condition: the column, the value text and the operator are wrapped
            // by CQueryWherePara.Instance and added to _propertycollection. The value is later
            // joined into the SQL exactly as given, so a VarChar or DateTime value must already
            // carry any quoting it needs.
            _propertycollection.Add(CQueryWherePara.Instance(v_columnname,v_columnvalue,v_operation));
        }

        /// <summary>
        /// 增加查询参数.对可用的字段进行查询条件设置.
        /// </summary>
        /// <param name="v_columnname"></param>
        /// <param name="v_columnvalue"></param>
        /// <param name="v_operation"></param>
        public override void Add(CTableColumn v_columnname, string v_columnvalue, int v_operation)
        {
            // Does the same as the OperationMark overload after casting the integer. A C# enum
            // cast accepts any int, including one with no named OperationMark member, so no range
            // check happens at this point.
            _propertycollection.Add(CQueryWherePara.Instance(v_columnname,v_columnvalue,(OperationMark)v_operation));
        }

        /// <summary>
        /// 增加显示列
        /// </summary>
        /// <param name="v_columnname"></param>
        public override void Add(CTableColumn v_columnname,string v_showcolumname)
        {
            // Records a display column together with the caption given by the caller; Query writes
            // this caption after "as" in the select list.
            _propertycollection.Add(CQueryShowPara.Instance(v_columnname,v_showcolumname));
        }

        /// <summary>
        /// 增加显示列
        /// </summary>
        /// <param name="v_columnname"></param>
        public override void Add(CTableColumn v_columnname)
        {
            // Records a display column without a caption; the caption Query uses then comes from
            // whatever CQueryShowPara.Instance sets.
            _propertycollection.Add(CQueryShowPara.Instance(v_columnname));
        }

        /// <summary>
        /// 通过所有可用的查询操作查找数据(取所有数据)
        /// </summary>
        /// <param name="v_sort"></param>
        /// <returns></returns>
        public override DataTable Query(string v_sort)
        {
            // Opens nothing itself, but creates a connection from the current environment's
            // connection string and hands it to the connection overload. The using block disposes
            // the connection once that call returns or throws, and the DataTable it returns is a
            // disconnected object that stays usable afterwards.
            using (System.Data.SqlClient.SqlConnection l_connection = new System.Data.SqlClient.SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                return this.Query(v_sort,l_connection);
            }
        }

        /// <summary>
        /// 通过所有可用的查询操作查找数据
        /// </summary>
        /// <param name="v_sort"></param>
        /// <returns></returns>
        public override DataTable Query(string v_sort, System.Data.SqlClient.SqlConnection v_connection)
        {
            // The select part and the where part are built in separate builders, because
            // OtherWhere must know whether a where clause already exists before choosing its
            // joining word.
            System.Text.StringBuilder l_builder = new System.Text.StringBuilder();
            System.Text.StringBuilder l_wherebuilder = new System.Text.StringBuilder();
            // The show keys decide the select list and the where keys decide the filter; both are
            // read from ParaDescription rather than from _propertycollection directly.
            string[] l_column_list = ParaDescription.ShowKeys;
            string[] l_where_list = ParaDescription.WhereKeys;
            //如果没有的话，select * from
            //如果有多个的话，则每个都加到select后面，按照showkeys中的顺序.
            if (l_column_list.Length > 0)
            {
                l_builder.Append("select ");
                // The columns are emitted in the order the show keys are returned, each written as
                // "Name as Caption,". For example, GoodsCode captioned Code and GoodsNum captioned
                // Qty give "select GoodsCode as Code,GoodsNum as Qty,".
                for(int i=0;i<l_column_list.Length;i++)
                {
                    CQueryShowPara l_showpara = ParaDescription.GetShowPara(l_column_list[i]);
                    l_builder.Append(l_showpara.ColumName.Name + " as " + l_showpara.ShowColumName + ",");
                }
                // Drops the trailing comma left by the loop; this is safe only because the branch
                // runs when at least one show key exists.
                l_builder.Remove(l_builder.Length-1,1);
                // The table hint with (nolock) makes SQL Server read the view without taking
                // shared locks, so rows from uncommitted transactions can appear in the result.
                l_builder.Append(" from vBill_Inspect_ProductInfo with (nolock) ");
            }
            else
            {
                // With no display columns registered, every column of the view is returned under
                // its own name.
                l_builder.Append("select * from vBill_Inspect_ProductInfo with (nolock) ");
            }
			
            //已经有最基本的查找功能了，就是select xxx from vBill_Inspect_ProductInfo
            //下一步来加where子句，加where也是根据已有的条件来的
            //如果有where子句
            if (l_where_list.Length > 0)
            {
                l_wherebuilder.Append(" where ");
                // Each condition becomes the column name, the text from ConvertOperationMark and
                // the raw value, separated by spaces and followed by " and ". The conditions are
                // therefore always combined with AND, never OR.
                for(int i=0;i<l_where_list.Length;i++)
                {
                    CQueryWherePara l_wherepara = ParaDescription.GetWherePara(l_where_list[i]);
                    l_wherebuilder.Append(l_wherepara.ColumName.Name + " " + ConvertClass.ConvertOperationMark(l_wherepara.Operation) + " " + l_wherepara.ColumValue + " and ");
                }
                // Removing four characters strips "and " but keeps the space before it. For
                // example, " where A <op> 1 and B <op> 2 and " becomes " where A <op> 1 and B <op>
                // 2 ", so the later joins still have a separator.
                l_wherebuilder.Remove(l_wherebuilder.Length-4,4);
            }
            // OtherWhere must not be null here, because Trim is called on it. A value that is only
            // blank is ignored.
            if(OtherWhere.Trim()!="")
            {
                // If where conditions were already written, the extra condition is joined with "
                // and "; otherwise it starts the clause with " where ". Either way it is inserted
                // as raw SQL text.
                if(l_wherebuilder.Length>0)
                {
                    l_wherebuilder.Append(" and " + OtherWhere);
                }
                else
                {
                    l_wherebuilder.Append(" where " + OtherWhere);
                }
            }
            
            //返回查询结果
            DataTable l_returntable = DataComponent.SqlServer.CSqlServerDataQueryAcess.Instance().Run(l_builder.ToString() + l_wherebuilder.ToString() + " " + v_sort,v_connection);

            return l_returntable;
        }

        /// <summary>
        /// 根据查询条件查询出数据
        /// </summary>
        /// <param name="v_pagesize"></param>
        /// <param name="v_pageindex"></param>
        /// <param name="v_sort"></param>
        /// <param name="v_orderdirection"></param>
        /// <param name="o_allrecord_cnt"></param>
        /// <returns></returns>
        public override DataTable Query(int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt)
        {
            // The out parameter is set before the nested call, which assigns it again with the
            // count the paged query reports.
            o_allrecord_cnt = 0;
            // The connection is created and disposed here the same way as in the non-paged Query,
            // so the paged query always runs on a connection that lives only for this call.
            using (System.Data.SqlClient.SqlConnection l_connection = new System.Data.SqlClient.SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                return this.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt,l_connection);
            }
        }

        /// <summary>
        /// 根据查询条件查询出数据
        /// </summary>
        /// <param name="v_pagesize"></param>
        /// <param name="v_pageindex"></param>
        /// <param name="v_sort"></param>
        /// <param name="v_orderdirection"></param>
        /// <param name="o_allrecord_cnt"></param>
        /// <returns></returns>
        public override DataTable Query(int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt, System.Data.SqlClient.SqlConnection v_connection)
        {
            // Starts the count at zero because it is passed by ref to Run below, which needs an
            // assigned value. If Run does not change it, the caller sees zero.
            o_allrecord_cnt = 0;
            // The direction is added to the sort text only when it is not none. For example,
            // v_sort "SortID" with desc becomes "SortID desc", and with asc it becomes "SortID
            // asc". An empty v_sort with desc would become " desc".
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
            // Unlike the non-paged Query, these builders hold only the bare column list and the
            // bare filter, with no select, from or where keywords. The view name and these
            // fragments are passed to Run separately.
            System.Text.StringBuilder column_builder = new System.Text.StringBuilder();
            System.Text.StringBuilder where_builder = new System.Text.StringBuilder();
            string[] column_list = ParaDescription.ShowKeys;
            string[] where_list = ParaDescription.WhereKeys;
            //如果没有的话，select * from
            //如果有多个的话，则每个都加到select后面，按照showkeys中的顺序.
            if (column_list.Length > 0)
            {
                // Each display column is written as "Name as Caption," in show-key order, the same
                // way as in the non-paged select list.
                for(int i=0;i<column_list.Length;i++)
                {
                    CQueryShowPara l_showpara = ParaDescription.GetShowPara(column_list[i]);
                    column_builder.Append(l_showpara.ColumName.Name + " as " + l_showpara.ShowColumName + ",");
                }
                // Drops the trailing comma; this runs only when the loop added at least one
                // column.
                column_builder.Remove(column_builder.Length-1,1);
            }
            else
            {
                // "*" stands for all columns when no display column was registered, matching the
                // select * path of the non-paged Query.
                column_builder.Append("*");
            }

            if (where_list.Length > 0)
            {
                for(int i=0;i<where_list.Length;i++)
                {
                    CQueryWherePara l_wherepara = ParaDescription.GetWherePara(where_list[i]);
                    // Conditions are written as "Name op value and ", with the value inserted
                    // unquoted exactly as it was passed to Add.
                    where_builder.Append(l_wherepara.ColumName.Name + " " + ConvertClass.ConvertOperationMark(l_wherepara.Operation) + " " + l_wherepara.ColumValue + " and ");
                }
                // Strips "and " and leaves a trailing space, so "A <op> 1 and " becomes "A <op> 1
                // ".
                where_builder.Remove(where_builder.Length-4,4);
            }
            // As before, OtherWhere must not be null, and a value that is only blank is skipped.
            if(OtherWhere.Trim()!="")
            {
                if(where_builder.Length>0)
                {
                    where_builder.Append(" and " + OtherWhere);
                }
                else
                {
                    // With no other conditions, OtherWhere becomes the whole filter on its own,
                    // without a " where " prefix, since this builder carries only the condition
                    // text.
                    where_builder.Append(OtherWhere);
                }
            }
            // Hands the view name, filter, column list, sort text including direction, page size,
            // page index and connection to the paged Run overload. That call produces the
            // DataTable for the requested page and, through the ref argument, the count returned
            // in o_allrecord_cnt.
            DataTable l_returntable1 = DataComponent.SqlServer.CSqlServerDataQueryAcess.Instance().Run("vBill_Inspect_ProductInfo",where_builder.ToString(),column_builder.ToString(),v_sort,v_pagesize,v_pageindex,v_connection,ref o_allrecord_cnt);
            return l_returntable1;
        }
        #endregion
    }
}
