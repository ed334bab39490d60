/*
 * Describes the 35 columns of the V_StorageSituation view and queries that view with caller-chosen
 * display columns, filter conditions and sort order, returning a DataTable. Static properties hand
 * out CTableColumn descriptors that callers pass to the Add overloads, which register them as show
 * or where parameters in _propertycollection. The constructor fills three structures keyed by
 * column name: an ordered name list, a name-to-caption table and a name-to-descriptor table. The
 * Query overloads build SQL text from the registered parameters and OtherWhere. They run it
 * through CSqlServerDataQueryAcess either as one full statement or as a paged request that also
 * reports the total row count.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using System.Text;
using System.Data;
using System.Data.SqlClient;
using DataComponent.SqlServer;
using EvlaRa.WebAppPlat;
using EvlaRa.DataLib;
namespace PelteVio.Common
{

    public class CQueryPara_270199:CQueryParaBase 
    {
        //StorageProductId
        public static CTableColumn StorageProductId
        {
            // Each get builds a new CTableColumn, so two reads give distinct objects with equal
            // settings. The name, second argument, type string and number match the entry the
            // constructor adds for the same column.
            get
            {
                return (new CTableColumn("StorageProductId","" , "Int", 1));

            }        
        }

        //ProductMaterialID
        public static CTableColumn ProductMaterialID
        {
            get
            {
                return (new CTableColumn("ProductMaterialID","" , "Int", 2));

            }        
        }

        //StorageID
        public static CTableColumn StorageID
        {
            get
            {
                // StorageID is the only descriptor with a non-empty second argument, DictStorage;
                // every other column passes an empty string there, both here and in the
                // constructor.
                return (new CTableColumn("StorageID","DictStorage" , "Int", 3));

            }        
        }

        //StorageName
        public static CTableColumn StorageName
        {
            get
            {
                return (new CTableColumn("StorageName","" , "VarChar", 4));

            }        
        }

        //ProductSource
        public static CTableColumn ProductSource
        {
            get
            {
                return (new CTableColumn("ProductSource","" , "Char", 5));

            }        
        }

        //Producttype
        public static CTableColumn Producttype
        {
            get
            {
                // The column name is Producttype with a lower-case t, matching the constructor key
                // exactly; the default Hashtable key lookup is case-sensitive, so a differently
                // cased name would not find this entry.
                return (new CTableColumn("Producttype","" , "Char", 6));

            }        
        }

        //DistinctID
        public static CTableColumn DistinctID
        {
            get
            {
                return (new CTableColumn("DistinctID","" , "Int", 7));

            }        
        }

        //DistinctName
        public static CTableColumn DistinctName
        {
            get
            {
                return (new CTableColumn("DistinctName","" , "VarChar", 8));

            }        
        }

        //LotNo
        public static CTableColumn LotNo
        {
            get
            {
                return (new CTableColumn("LotNo","" , "VarChar", 9));

            }        
        }

        //GoodsCode
        public static CTableColumn GoodsCode
        {
            get
            {
                return (new CTableColumn("GoodsCode","" , "VarChar", 10));

            }        
        }

        //SpecNo
        public static CTableColumn SpecNo
        {
            get
            {
                return (new CTableColumn("SpecNo","" , "VarChar", 11));

            }        
        }

        //GoodsCName
        public static CTableColumn GoodsCName
        {
            get
            {
                return (new CTableColumn("GoodsCName","" , "VarChar", 12));

            }        
        }

        //GoodsEName
        public static CTableColumn GoodsEName
        {
            get
            {
                return (new CTableColumn("GoodsEName","" , "VarChar", 13));

            }        
        }

        //Amount
        public static CTableColumn Amount
        {
            get
            {
                // The type string is one of Int, VarChar, Char or Decimal; Amount and the weight,
                // size, piece and price columns all use Decimal.
                return (new CTableColumn("Amount","" , "Decimal", 14));

            }        
        }

        //IsPass
        public static CTableColumn IsPass
        {
            get
            {
                // IsPass uses the Char type, while the related IsPassName below uses VarChar, even
                // though the constructor gives both the same caption.
                return (new CTableColumn("IsPass","" , "Char", 15));

            }        
        }

        //IsPassName
        public static CTableColumn IsPassName
        {
            get
            {
                return (new CTableColumn("IsPassName","" , "VarChar", 16));

            }        
        }

        //GrossWeight
        public static CTableColumn GrossWeight
        {
            get
            {
                return (new CTableColumn("GrossWeight","" , "Decimal", 17));

            }        
        }

        //NetWeight
        public static CTableColumn NetWeight
        {
            get
            {
                return (new CTableColumn("NetWeight","" , "Decimal", 18));

            }        
        }

        //OuterBulk
        public static CTableColumn OuterBulk
        {
            get
            {
                return (new CTableColumn("OuterBulk","" , "Decimal", 19));

            }        
        }

        //OuterLength
        public static CTableColumn OuterLength
        {
            get
            {
                return (new CTableColumn("OuterLength","" , "Decimal", 20));

            }        
        }

        //OuterWidth
        public static CTableColumn OuterWidth
        {
            get
            {
                return (new CTableColumn("OuterWidth","" , "Decimal", 21));

            }        
        }

        //OuterHeight
        public static CTableColumn OuterHeight
        {
            get
            {
                return (new CTableColumn("OuterHeight","" , "Decimal", 22));

            }        
        }

        //PieceNum
        public static CTableColumn PieceNum
        {
            get
            {
                return (new CTableColumn("PieceNum","" , "Decimal", 23));

            }        
        }

        //OuterPiece
        public static CTableColumn OuterPiece
        {
            get
            {
                return (new CTableColumn("OuterPiece","" , "Decimal", 24));

            }        
        }

        //OuterPackageUnit
        public static CTableColumn OuterPackageUnit
        {
            get
            {
                return (new CTableColumn("OuterPackageUnit","" , "VarChar", 25));

            }        
        }

        //TaskNo
        public static CTableColumn TaskNo
        {
            get
            {
                return (new CTableColumn("TaskNo","" , "VarChar", 26));

            }        
        }

        //ContractNO
        public static CTableColumn ContractNO
        {
            get
            {
                // ContractNO ends in an upper-case O, unlike the other identifier columns; the
                // spelling must match the constructor key exactly.
                return (new CTableColumn("ContractNO","" , "VarChar", 27));

            }        
        }

        //ContractID
        public static CTableColumn ContractID
        {
            get
            {
                return (new CTableColumn("ContractID","" , "Int", 28));

            }        
        }

        //ContractProductID
        public static CTableColumn ContractProductID
        {
            get
            {
                return (new CTableColumn("ContractProductID","" , "Int", 29));

            }        
        }

        //TaskID
        public static CTableColumn TaskID
        {
            get
            {
                return (new CTableColumn("TaskID","" , "Int", 30));

            }        
        }

        //TaskProductID
        public static CTableColumn TaskProductID
        {
            get
            {
                return (new CTableColumn("TaskProductID","" , "Int", 31));

            }        
        }

        //TaskType
        public static CTableColumn TaskType
        {
            get
            {
                return (new CTableColumn("TaskType","" , "VarChar", 32));

            }        
        }

        //StockPrice
        public static CTableColumn StockPrice
        {
            get
            {
                return (new CTableColumn("StockPrice","" , "Decimal", 33));

            }        
        }

        //ProductId
        public static CTableColumn ProductId
        {
            get
            {
                return (new CTableColumn("ProductId","" , "Int", 34));

            }        
        }

        //SpecID
        public static CTableColumn SpecID
        {
            get
            {
                // SpecID closes the sequence with number 35, the last column the constructor
                // registers.
                return (new CTableColumn("SpecID","" , "Int", 35));

            }        
        }


        /// <summary>
        /// Private, so objects come only from Instance; it fixes the view name and registers every
        /// column of that view.
        /// </summary>
        private CQueryPara_270199()
        {         
            // The three keyed structures are new for each object, so changes made to one
            // instance's tables do not reach another.
            _propertycollection=CQueryParaCollection.Instance();
            _list=new Hashtable();
            _column_list=new Hashtable();
            _arraylist=new ArrayList();
            // The view name set here is the same one the Query overloads write into their SQL and
            // pass to the paged Run.
            _viewname="V_StorageSituation";
            // Each column adds three entries in the same order: its name to _arraylist, its
            // caption to _column_list and its descriptor to _list. The descriptor's last argument
            // is the column's position in _arraylist plus one, running from 1 for StorageProductId
            // to 35 for SpecID.
            _arraylist.Add("StorageProductId");
            // Hashtable.Add throws ArgumentException on a repeated key, so each column name may
            // appear only once in this constructor, or creating the object fails.
            _column_list.Add(@"StorageProductId","库存ID");
            _list.Add("StorageProductId",new EvlaRa.DataLib.CTableColumn("StorageProductId", "", "Int",1));
            _arraylist.Add("ProductMaterialID");
            _column_list.Add(@"ProductMaterialID","物料ID");
            _list.Add("ProductMaterialID",new EvlaRa.DataLib.CTableColumn("ProductMaterialID", "", "Int",2));
            _arraylist.Add("StorageID");
            _column_list.Add(@"StorageID","仓库");
            // As in the static StorageID property, this is the only descriptor built with
            // DictStorage instead of an empty string.
            _list.Add("StorageID",new EvlaRa.DataLib.CTableColumn("StorageID", "DictStorage", "Int",3));
            _arraylist.Add("StorageName");
            // StorageName reuses the caption of StorageID; captions may repeat because they are
            // hashtable values, not keys.
            _column_list.Add(@"StorageName","仓库");
            _list.Add("StorageName",new EvlaRa.DataLib.CTableColumn("StorageName", "", "VarChar",4));
            _arraylist.Add("ProductSource");
            _column_list.Add(@"ProductSource","来源");
            _list.Add("ProductSource",new EvlaRa.DataLib.CTableColumn("ProductSource", "", "Char",5));
            _arraylist.Add("Producttype");
            _column_list.Add(@"Producttype","产品类型");
            _list.Add("Producttype",new EvlaRa.DataLib.CTableColumn("Producttype", "", "Char",6));
            _arraylist.Add("DistinctID");
            _column_list.Add(@"DistinctID","货位ID");
            _list.Add("DistinctID",new EvlaRa.DataLib.CTableColumn("DistinctID", "", "Int",7));
            _arraylist.Add("DistinctName");
            _column_list.Add(@"DistinctName","货位");
            _list.Add("DistinctName",new EvlaRa.DataLib.CTableColumn("DistinctName", "", "VarChar",8));
            _arraylist.Add("LotNo");
            _column_list.Add(@"LotNo","批次");
            _list.Add("LotNo",new EvlaRa.DataLib.CTableColumn("LotNo", "", "VarChar",9));
            _arraylist.Add("GoodsCode");
            _column_list.Add(@"GoodsCode","产品编码");
            _list.Add("GoodsCode",new EvlaRa.DataLib.CTableColumn("GoodsCode", "", "VarChar",10));
            _arraylist.Add("SpecNo");
            _column_list.Add(@"SpecNo","规格编码");
            _list.Add("SpecNo",new EvlaRa.DataLib.CTableColumn("SpecNo", "", "VarChar",11));
            _arraylist.Add("GoodsCName");
            _column_list.Add(@"GoodsCName","中文名称");
            _list.Add("GoodsCName",new EvlaRa.DataLib.CTableColumn("GoodsCName", "", "VarChar",12));
            _arraylist.Add("GoodsEName");
            _column_list.Add(@"GoodsEName","英文名称");
            _list.Add("GoodsEName",new EvlaRa.DataLib.CTableColumn("GoodsEName", "", "VarChar",13));
            _arraylist.Add("Amount");
            _column_list.Add(@"Amount","库存数量");
            _list.Add("Amount",new EvlaRa.DataLib.CTableColumn("Amount", "", "Decimal",14));
            _arraylist.Add("IsPass");
            _column_list.Add(@"IsPass","是否合格");
            _list.Add("IsPass",new EvlaRa.DataLib.CTableColumn("IsPass", "", "Char",15));
            _arraylist.Add("IsPassName");
            // IsPassName has the same caption as IsPass, again allowed because only the keys must
            // be unique.
            _column_list.Add(@"IsPassName","是否合格");
            _list.Add("IsPassName",new EvlaRa.DataLib.CTableColumn("IsPassName", "", "VarChar",16));
            _arraylist.Add("GrossWeight");
            _column_list.Add(@"GrossWeight","毛重");
            _list.Add("GrossWeight",new EvlaRa.DataLib.CTableColumn("GrossWeight", "", "Decimal",17));
            _arraylist.Add("NetWeight");
            _column_list.Add(@"NetWeight","净重");
            _list.Add("NetWeight",new EvlaRa.DataLib.CTableColumn("NetWeight", "", "Decimal",18));
            _arraylist.Add("OuterBulk");
            _column_list.Add(@"OuterBulk","体积");
            _list.Add("OuterBulk",new EvlaRa.DataLib.CTableColumn("OuterBulk", "", "Decimal",19));
            _arraylist.Add("OuterLength");
            _column_list.Add(@"OuterLength","长");
            _list.Add("OuterLength",new EvlaRa.DataLib.CTableColumn("OuterLength", "", "Decimal",20));
            _arraylist.Add("OuterWidth");
            _column_list.Add(@"OuterWidth","宽");
            _list.Add("OuterWidth",new EvlaRa.DataLib.CTableColumn("OuterWidth", "", "Decimal",21));
            _arraylist.Add("OuterHeight");
            _column_list.Add(@"OuterHeight","高");
            _list.Add("OuterHeight",new EvlaRa.DataLib.CTableColumn("OuterHeight", "", "Decimal",22));
            _arraylist.Add("PieceNum");
            _column_list.Add(@"PieceNum","件数");
            _list.Add("PieceNum",new EvlaRa.DataLib.CTableColumn("PieceNum", "", "Decimal",23));
            _arraylist.Add("OuterPiece");
            _column_list.Add(@"OuterPiece","外包装数量");
            _list.Add("OuterPiece",new EvlaRa.DataLib.CTableColumn("OuterPiece", "", "Decimal",24));
            _arraylist.Add("OuterPackageUnit");
            _column_list.Add(@"OuterPackageUnit","外包装单位");
            _list.Add("OuterPackageUnit",new EvlaRa.DataLib.CTableColumn("OuterPackageUnit", "", "VarChar",25));
            _arraylist.Add("TaskNo");
            _column_list.Add(@"TaskNo","采购合同号");
            // TaskNo is captioned as the purchase contract number, while ContractNO below is
            // captioned as the sales contract number.
            _list.Add("TaskNo",new EvlaRa.DataLib.CTableColumn("TaskNo", "", "VarChar",26));
            _arraylist.Add("ContractNO");
            _column_list.Add(@"ContractNO","销售合同号");
            _list.Add("ContractNO",new EvlaRa.DataLib.CTableColumn("ContractNO", "", "VarChar",27));
            _arraylist.Add("ContractID");
            _column_list.Add(@"ContractID","合同ID");
            _list.Add("ContractID",new EvlaRa.DataLib.CTableColumn("ContractID", "", "Int",28));
            _arraylist.Add("ContractProductID");
            _column_list.Add(@"ContractProductID","合同产品ID");
            _list.Add("ContractProductID",new EvlaRa.DataLib.CTableColumn("ContractProductID", "", "Int",29));
            _arraylist.Add("TaskID");
            _column_list.Add(@"TaskID","任务ID");
            _list.Add("TaskID",new EvlaRa.DataLib.CTableColumn("TaskID", "", "Int",30));
            _arraylist.Add("TaskProductID");
            _column_list.Add(@"TaskProductID","任务产品ID");
            _list.Add("TaskProductID",new EvlaRa.DataLib.CTableColumn("TaskProductID", "", "Int",31));
            _arraylist.Add("TaskType");
            _column_list.Add(@"TaskType","采购/生产");
            // TaskType is captioned as purchase or production.
            _list.Add("TaskType",new EvlaRa.DataLib.CTableColumn("TaskType", "", "VarChar",32));
            _arraylist.Add("StockPrice");
            _column_list.Add(@"StockPrice","单价");
            _list.Add("StockPrice",new EvlaRa.DataLib.CTableColumn("StockPrice", "", "Decimal",33));
            _arraylist.Add("ProductId");
            _column_list.Add(@"ProductId","产品ID");
            _list.Add("ProductId",new EvlaRa.DataLib.CTableColumn("ProductId", "", "Int",34));
            _arraylist.Add("SpecID");
            _column_list.Add(@"SpecID","规格ID");
            // SpecID is the 35th and last column; _arraylist order, the numbers and the static
            // properties all follow the same sequence.
            _list.Add("SpecID",new EvlaRa.DataLib.CTableColumn("SpecID", "", "Int",35));
        }

        /// <summary>
        /// 实例化CQueryPara_270199
        /// </summary>
        /// <returns>返回CQUERYParaCollection实例化并初始化了的实例化对象的参数</returns>
        public static CQueryPara_270199 Instance()
        {
            // Each call builds a new object with all 35 columns registered again.
            return new CQueryPara_270199();
        }

        /// <summary>
        /// 添加查询条件
        /// </summary>
        /// <param name="v_columnname">字段名</param>
        /// <param name="v_columnvalue">字段值</param>
        /// <param name="v_operation">操作符（=,like,<>,>=,<=）</param>
        public override void Add(EvlaRa.DataLib.CTableColumn v_columnname, string v_columnvalue, EvlaRa.DataLib.OperationMark v_operation)
        {
            _propertycollection.Add(CQueryWherePara.Instance(v_columnname, v_columnvalue, v_operation));
        }

        /// <summary>
        /// 添加查询条件
        /// </summary>
        /// <param name="v_columnname">字段名</param>
        /// <param name="v_columnvalue">字段值</param>
        /// <param name="v_operation">操作符（=,like,<>,>=,<=）</param>
        public override void Add(EvlaRa.DataLib.CTableColumn v_columnname, string v_columnvalue, int v_operation)
        {
            // Any integer can be cast to OperationMark, so this overload forwards whatever number
            // it gets and otherwise behaves like the enum overload.
            _propertycollection.Add(CQueryWherePara.Instance(v_columnname, v_columnvalue, (EvlaRa.DataLib.OperationMark)v_operation));
        }

        /// <summary>
        /// 添加显示字段
        /// </summary>
        /// <param name="v_columnname">字段名</param>
        /// <param name="v_showcolumname">字段显示名称</param>
        public override void Add(EvlaRa.DataLib.CTableColumn v_columnname, string v_showcolumname)
        {
            // Registers a display column with the caption it will be aliased to in the select
            // list.
            _propertycollection.Add(CQueryShowPara.Instance(v_columnname, v_showcolumname));
        }

        /// <summary>
        /// 添加显示字段
        /// </summary>
        /// <param name="v_columnname">字段名</param>
        public override void Add(EvlaRa.DataLib.CTableColumn v_columnname)
        {
            // Registers a display column without passing a caption of its own.
            _propertycollection.Add(CQueryShowPara.Instance(v_columnname));
        }

        #region 查询方法
        /// <summary>
        /// 使用连接池中的连接对象进行查
        /// </summary>
        /// <param name="v_sort">排序字符串</param>
        /// <returns>查询结果数据表</returns>
        public override System.Data.DataTable Query(string v_sort)
        {
            // The connection comes from the environment's current connection string and is
            // disposed when the using block ends, after the result has been returned.
            using (SqlConnection v_connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                return (this.Query(v_sort, v_connection));
            }
        }

        /// <summary>
        /// 使用指定的连接进行查询，一般用于事务处理
        /// </summary>
        /// <param name="v_sort">排序字符串</param>
        /// <param name="v_connection">SQLSERVER连接</param>
        /// <returns>查询结果数据表</returns>
        public override System.Data.DataTable Query(string v_sort, SqlConnection v_connection)
        {
            // Builds a full statement from a select part and a where part, then appends the sort
            // text.
            StringBuilder v_showsql = new StringBuilder();
            StringBuilder v_wheresql = new StringBuilder();
            string[] v_showkeys = ParaDescription.ShowKeys;
            string[] v_wherekeys = ParaDescription.WhereKeys;


            if (v_showkeys.Length > 0)
            {
                v_showsql.Append("select ");
                for (int i = 0; i < v_showkeys.Length; i++)
                {
                    CQueryShowPara v_showpara = ParaDescription.GetShowPara(v_showkeys[i]);
                    v_showsql.Append(v_showpara.ColumName.Name + " as " + v_showpara.ShowColumName + ",");
                }
                // Drops the comma after the last column, so "select GoodsCode as Code,Amount as
                // Qty," becomes "select GoodsCode as Code,Amount as Qty".
                v_showsql.Remove(v_showsql.Length - 1, 1);
                // The nolock hint lets SQL Server read the view without taking shared locks, so
                // results can include rows from transactions that have not committed.
                v_showsql.Append(" from V_StorageSituation with (nolock) ");
            }
            else
            {
                // With no display columns registered, every column of the view is selected.
                v_showsql.Append("select * from V_StorageSituation with (nolock) ");
            }

            if (v_wherekeys.Length > 0)
            {
                v_wheresql.Append(" where ");
                for (int i = 0; i < v_wherekeys.Length; i++)
                {
                    CQueryWherePara v_wherepara = ParaDescription.GetWherePara(v_wherekeys[i]);
                    // The value is inserted as given: a value of 'A1' with an operator rendered as
                    // = appends "LotNo = 'A1' and ".
                    v_wheresql.Append(v_wherepara.ColumName.Name + " " + ConvertClass.ConvertOperationMark(v_wherepara.Operation) + " " + v_wherepara.ColumValue + " and ");
                }
                // Strips "and " from the last joiner, so "LotNo = 'A1' and " becomes "LotNo = 'A1'
                // ".
                v_wheresql.Remove(v_wheresql.Length - 4, 4);
            }
            // A blank OtherWhere is skipped; otherwise it is joined with "and" after the
            // structured conditions, or starts the clause with "where" if it is the only filter.
            if (this.OtherWhere.Trim() != "")
            {
                if (v_wheresql.Length > 0)
                {
                    v_wheresql.Append(" and " + this.OtherWhere);
                }
                else
                {
                    v_wheresql.Append(" where " + this.OtherWhere);
                }
            }

            // The sort text follows after one space with no keyword added, so it must contain its
            // own "order by" when ordering is wanted.
            System.Data.DataTable v_resultdt = CSqlServerDataQueryAcess.Instance().Run(v_showsql.ToString() + v_wheresql.ToString() + " " + v_sort, v_connection);

            return (v_resultdt);
        }


        /// <summary>
        ///使用连接池中的连接对象,获得分页查询 
        /// </summary>
        /// <param name="v_pagesize">每页的记录行数</param>
        /// <param name="v_pageindex">当前页码</param>
        /// <param name="v_sort">排序字段</param>
        /// <param name="v_orderdirection">排序方向</param>
        /// <param name="o_allrecord_cnt">记录总数</param>
        /// <returns>返回结果集</returns>
        public override System.Data.DataTable Query(int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt)
        {
            // Set here only to satisfy the out rule; the delegated call assigns the real total.
            o_allrecord_cnt = 0;

            using (SqlConnection v_connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                return this.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt, v_connection);
            }
        }


        /// <summary>
        /// 使用指定的连接对象获取分页查询
        /// </summary>
        /// <param name="v_pagesize">每页的记录行数</param>
        /// <param name="v_pageindex">当前页码</param>
        /// <param name="v_sort">排序字段</param>
        /// <param name="v_orderdirection">排序方向</param>
        /// <param name="o_allrecord_cnt">记录总数</param>
        /// <param name="v_connection">SQLSERVER连接</param>
        /// <returns>返回结果集</returns>
        public override System.Data.DataTable Query(int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt, SqlConnection v_connection)
        {
            // Must be assigned before it is passed by ref to Run, which replaces it with the total
            // row count.
            o_allrecord_cnt = 0;

            // "Amount" with desc becomes "Amount desc", none leaves the sort text unchanged, and
            // any other direction adds " asc".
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

            StringBuilder v_showsql = new StringBuilder();
            StringBuilder v_wheresql = new StringBuilder();
            string[] v_showkeys = ParaDescription.ShowKeys;
            string[] v_wherekeys = ParaDescription.WhereKeys;
            // Only the bare column list is built here, without select or from, because the paged
            // Run takes the view name and column list as separate arguments.
            if (v_showkeys.Length > 0)
            {
                for (int i = 0; i < v_showkeys.Length; i++)
                {
                    CQueryShowPara v_showpara = ParaDescription.GetShowPara(v_showkeys[i]);
                    v_showsql.Append(v_showpara.ColumName.Name + " as " + v_showpara.ShowColumName + ",");
                }
                v_showsql.Remove(v_showsql.Length - 1, 1);
            }
            else
            {
                // With no display columns registered, the column list is "*".
                v_showsql.Append("*");
            }

            if (v_wherekeys.Length > 0)
            {
                for (int i = 0; i < v_wherekeys.Length; i++)
                {
                    CQueryWherePara v_wherepara = ParaDescription.GetWherePara(v_wherekeys[i]);
                    v_wheresql.Append(v_wherepara.ColumName.Name + " " + ConvertClass.ConvertOperationMark(v_wherepara.Operation) + " " + v_wherepara.ColumValue + " and ");
                }
                // Removes "and " from the final joiner, leaving one trailing space.
                v_wheresql.Remove(v_wheresql.Length - 4, 4);
            }

            if (this.OtherWhere.Trim() != "")
            {
                if (v_wheresql.Length > 0)
                {
                    v_wheresql.Append(" and " + this.OtherWhere);
                }
                else
                {
                    // Without structured conditions, OtherWhere alone becomes the condition text,
                    // with no "where" prefix, unlike the non-paged overload.
                    v_wheresql.Append(this.OtherWhere);
                }
            }

            // Run receives the view name, bare condition text, column list, sort with direction,
            // page size, page index and connection, and writes the total match count into
            // o_allrecord_cnt.
            System.Data.DataTable v_resultdt = CSqlServerDataQueryAcess.Instance().Run("V_StorageSituation", v_wheresql.ToString(), v_showsql.ToString(), v_sort, v_pagesize, v_pageindex, v_connection, ref o_allrecord_cnt);
            return (v_resultdt);
        }

        #endregion

    }
}
