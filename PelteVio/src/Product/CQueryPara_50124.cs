/*
 * Defines the queryable columns of the view v_Product_Spec_Task and turns registered display and
 * filter parameters into SQL Server queries against it. Callers get an object from Instance, take
 * columns from the static properties, and register them through the Add overloads. Each Add
 * overload hands its parameter object to _propertycollection. The Query overloads read the chosen
 * output columns and filters from ParaDescription and join them with OtherWhere. They then return
 * either the whole result or one page of it through CSqlServerDataQueryAcess, which also reports
 * the total row count for paged calls.
 */
using System;
using System.Data;
using EvlaRa.DataLib;
using EvlaRa.WebAppPlat;
using DataComponent.SqlServer;
using System.Collections;
using System.Text;
using System.Data.SqlClient;

namespace PelteVio.Product
{
    /// <summary>
    /// Column metadata for the product spec view, exposed two ways: statically, for building
    /// parameters, and per instance through the lookup tables filled by the constructor.
    /// </summary>
    public class CQueryPara_50124 : EvlaRa.DataLib.CQueryParaBase
    {
        /// <summary>
        /// Each static column property builds a new CTableColumn on every get, so two reads of the
        /// same property give two separate objects with equal contents. The last argument is the
        /// column's position, running 1 to 27 in the same order the constructor uses.
        /// </summary>
        public static  EvlaRa.DataLib.CTableColumn ProductSpecID
        {
            get
            {
                return new EvlaRa.DataLib.CTableColumn("ProductSpecID","","Int",1);
            }
        }
        public static  EvlaRa.DataLib.CTableColumn ProductID
        {
            get
            {
                return new EvlaRa.DataLib.CTableColumn("ProductID","","Int",2);
            }
        }
        public static  EvlaRa.DataLib.CTableColumn IsDefault
        {
            get
            {
                return new EvlaRa.DataLib.CTableColumn("IsDefault","","Char",3);
            }
        }
        public static  EvlaRa.DataLib.CTableColumn SpecNo
        {
            get
            {
                return new EvlaRa.DataLib.CTableColumn("SpecNo","","VarChar",4);
            }
        }
        public static  EvlaRa.DataLib.CTableColumn BarCode
        {
            get
            {
                return new EvlaRa.DataLib.CTableColumn("BarCode","","VarChar",5);
            }
        }
        public static  EvlaRa.DataLib.CTableColumn Position
        {
            get
            {
                return new EvlaRa.DataLib.CTableColumn("Position","","VarChar",6);
            }
        }
        public static  EvlaRa.DataLib.CTableColumn PositionQty
        {
            get
            {
                return new EvlaRa.DataLib.CTableColumn("PositionQty","","Decimal",7);
            }
        }
        public static  EvlaRa.DataLib.CTableColumn OuterBulk
        {
            get
            {
                return new EvlaRa.DataLib.CTableColumn("OuterBulk","","Decimal",8);
            }
        }
        public static  EvlaRa.DataLib.CTableColumn GrossWeight
        {
            get
            {
                return new EvlaRa.DataLib.CTableColumn("GrossWeight","","Decimal",9);
            }
        }
        public static  EvlaRa.DataLib.CTableColumn NetWeight
        {
            get
            {
                return new EvlaRa.DataLib.CTableColumn("NetWeight","","Decimal",10);
            }
        }
        public static  EvlaRa.DataLib.CTableColumn GoodsSpec
        {
            get
            {
                return new EvlaRa.DataLib.CTableColumn("GoodsSpec","","VarChar",11);
            }
        }
        public static  EvlaRa.DataLib.CTableColumn PackageDesc
        {
            get
            {
                return new EvlaRa.DataLib.CTableColumn("PackageDesc","","VarChar",12);
            }
        }
        public static  EvlaRa.DataLib.CTableColumn GoodsCDesc
        {
            get
            {
                return new EvlaRa.DataLib.CTableColumn("GoodsCDesc","","VarChar",13);
            }
        }
        public static  EvlaRa.DataLib.CTableColumn GoodsEDesc
        {
            get
            {
                return new EvlaRa.DataLib.CTableColumn("GoodsEDesc","","VarChar",14);
            }
        }
        public static  EvlaRa.DataLib.CTableColumn Color
        {
            get
            {
                // Color and FOBMoneyKind are the only columns here with a non-empty second
                // argument, and the constructor repeats the same value for them in _list.
                return new EvlaRa.DataLib.CTableColumn("Color","DictColor","VarChar",15);
            }
        }
        public static  EvlaRa.DataLib.CTableColumn GoodsUnit
        {
            get
            {
                return new EvlaRa.DataLib.CTableColumn("GoodsUnit","","VarChar",16);
            }
        }
        public static  EvlaRa.DataLib.CTableColumn CostPrice
        {
            get
            {
                return new EvlaRa.DataLib.CTableColumn("CostPrice","","Decimal",17);
            }
        }
        public static  EvlaRa.DataLib.CTableColumn FOBMoneyKind
        {
            get
            {
                // The type argument is "Int" here, while the similar Color column uses "VarChar";
                // keep the constructor entry in _list in step if either changes.
                return new EvlaRa.DataLib.CTableColumn("FOBMoneyKind","DictCurrency","Int",18);
            }
        }
        public static  EvlaRa.DataLib.CTableColumn FOBPrice
        {
            get
            {
                return new EvlaRa.DataLib.CTableColumn("FOBPrice","","Decimal",19);
            }
        }
        public static  EvlaRa.DataLib.CTableColumn ProfitMargin
        {
            get
            {
                return new EvlaRa.DataLib.CTableColumn("ProfitMargin","","Decimal",20);
            }
        }
        public static  EvlaRa.DataLib.CTableColumn RecGUID
        {
            get
            {
                return new EvlaRa.DataLib.CTableColumn("RecGUID","","Char",21);
            }
        }
        public static  EvlaRa.DataLib.CTableColumn Status
        {
            get
            {
                return new EvlaRa.DataLib.CTableColumn("Status","","Char",22);
            }
        }
        public static  EvlaRa.DataLib.CTableColumn SupplyerID
        {
            get
            {
                return new EvlaRa.DataLib.CTableColumn("SupplyerID","","Int",23);
            }
        }
        public static  EvlaRa.DataLib.CTableColumn SupplyerName
        {
            get
            {
                return new EvlaRa.DataLib.CTableColumn("SupplyerName","","VarChar",24);
            }
        }
        public static  EvlaRa.DataLib.CTableColumn Selected
        {
            get
            {
                return new EvlaRa.DataLib.CTableColumn("Selected","","Char",25);
            }
        }
        public static  EvlaRa.DataLib.CTableColumn SupplyGoodsCode
        {
            get
            {
                return new EvlaRa.DataLib.CTableColumn("SupplyGoodsCode","","VarChar",26);
            }
        }
        public static  EvlaRa.DataLib.CTableColumn iTypeID
        {
            get
            {
                return new EvlaRa.DataLib.CTableColumn("iTypeID","","Int",27);
            }
        }

        /// <summary>
        /// The constructor is private, so instances come only from Instance().
        /// </summary>
        private CQueryPara_50124()
        {
            // The parameter collection is created here and is the target of every Add overload
            // below.
            _propertycollection = EvlaRa.DataLib.CQueryParaCollection.Instance();
            _list = new Hashtable();
            _column_list = new Hashtable();
            _arraylist = new ArrayList();
            // The Query methods below write the view name as a literal instead of reading
            // _viewname, so renaming the view means editing each of those strings as well.
            _viewname = "v_Product_Spec_Task";
            // Every column is registered three times: in _arraylist for its order, in _column_list
            // for its display label and in _list for its CTableColumn. Hashtable.Add throws on a
            // key it already holds, so a repeated column name fails in the constructor.
            _arraylist.Add("ProductSpecID");
            _column_list.Add("ProductSpecID","规格ID");
            _list.Add("ProductSpecID",new EvlaRa.DataLib.CTableColumn("ProductSpecID","","Int",1));
            _arraylist.Add("ProductID");
            _column_list.Add("ProductID","产品ID");
            _list.Add("ProductID",new EvlaRa.DataLib.CTableColumn("ProductID","","Int",2));
            _arraylist.Add("IsDefault");
            _column_list.Add("IsDefault","默认规格");
            _list.Add("IsDefault",new EvlaRa.DataLib.CTableColumn("IsDefault","","Char",3));
            _arraylist.Add("SpecNo");
            _column_list.Add("SpecNo","规格编号");
            _list.Add("SpecNo",new EvlaRa.DataLib.CTableColumn("SpecNo","","VarChar",4));
            _arraylist.Add("BarCode");
            _column_list.Add("BarCode","条形码");
            _list.Add("BarCode",new EvlaRa.DataLib.CTableColumn("BarCode","","VarChar",5));
            _arraylist.Add("Position");
            _column_list.Add("Position","货位");
            _list.Add("Position",new EvlaRa.DataLib.CTableColumn("Position","","VarChar",6));
            _arraylist.Add("PositionQty");
            _column_list.Add("PositionQty","货位数量");
            _list.Add("PositionQty",new EvlaRa.DataLib.CTableColumn("PositionQty","","Decimal",7));
            _arraylist.Add("OuterBulk");
            _column_list.Add("OuterBulk","体积");
            _list.Add("OuterBulk",new EvlaRa.DataLib.CTableColumn("OuterBulk","","Decimal",8));
            _arraylist.Add("GrossWeight");
            _column_list.Add("GrossWeight","毛重");
            _list.Add("GrossWeight",new EvlaRa.DataLib.CTableColumn("GrossWeight","","Decimal",9));
            _arraylist.Add("NetWeight");
            _column_list.Add("NetWeight","净重");
            _list.Add("NetWeight",new EvlaRa.DataLib.CTableColumn("NetWeight","","Decimal",10));
            _arraylist.Add("GoodsSpec");
            _column_list.Add("GoodsSpec","规格说明");
            _list.Add("GoodsSpec",new EvlaRa.DataLib.CTableColumn("GoodsSpec","","VarChar",11));
            _arraylist.Add("PackageDesc");
            _column_list.Add("PackageDesc","包装说明");
            _list.Add("PackageDesc",new EvlaRa.DataLib.CTableColumn("PackageDesc","","VarChar",12));
            _arraylist.Add("GoodsCDesc");
            _column_list.Add("GoodsCDesc","中文描述");
            _list.Add("GoodsCDesc",new EvlaRa.DataLib.CTableColumn("GoodsCDesc","","VarChar",13));
            _arraylist.Add("GoodsEDesc");
            _column_list.Add("GoodsEDesc","英文描述");
            _list.Add("GoodsEDesc",new EvlaRa.DataLib.CTableColumn("GoodsEDesc","","VarChar",14));
            _arraylist.Add("Color");
            _column_list.Add("Color","颜色");
            _list.Add("Color",new EvlaRa.DataLib.CTableColumn("Color","DictColor","VarChar",15));
            _arraylist.Add("GoodsUnit");
            _column_list.Add("GoodsUnit","单位");
            _list.Add("GoodsUnit",new EvlaRa.DataLib.CTableColumn("GoodsUnit","","VarChar",16));
            _arraylist.Add("CostPrice");
            _column_list.Add("CostPrice","成本价");
            _list.Add("CostPrice",new EvlaRa.DataLib.CTableColumn("CostPrice","","Decimal",17));
            _arraylist.Add("FOBMoneyKind");
            _column_list.Add("FOBMoneyKind","FOB币种");
            _list.Add("FOBMoneyKind",new EvlaRa.DataLib.CTableColumn("FOBMoneyKind","DictCurrency","Int",18));
            _arraylist.Add("FOBPrice");
            _column_list.Add("FOBPrice","FOB价格");
            _list.Add("FOBPrice",new EvlaRa.DataLib.CTableColumn("FOBPrice","","Decimal",19));
            _arraylist.Add("ProfitMargin");
            _column_list.Add("ProfitMargin","利润率");
            _list.Add("ProfitMargin",new EvlaRa.DataLib.CTableColumn("ProfitMargin","","Decimal",20));
            _arraylist.Add("RecGUID");
            _column_list.Add("RecGUID","guid");
            _list.Add("RecGUID",new EvlaRa.DataLib.CTableColumn("RecGUID","","Char",21));
            _arraylist.Add("Status");
            _column_list.Add("Status","状态");
            _list.Add("Status",new EvlaRa.DataLib.CTableColumn("Status","","Char",22));
            _arraylist.Add("SupplyerID");
            _column_list.Add("SupplyerID","供应商ID");
            _list.Add("SupplyerID",new EvlaRa.DataLib.CTableColumn("SupplyerID","","Int",23));
            _arraylist.Add("SupplyerName");
            _column_list.Add("SupplyerName","供应商");
            _list.Add("SupplyerName",new EvlaRa.DataLib.CTableColumn("SupplyerName","","VarChar",24));
            _arraylist.Add("Selected");
            _column_list.Add("Selected","选择");
            _list.Add("Selected",new EvlaRa.DataLib.CTableColumn("Selected","","Char",25));
            _arraylist.Add("SupplyGoodsCode");
            _column_list.Add("SupplyGoodsCode","厂商货号");
            _list.Add("SupplyGoodsCode",new EvlaRa.DataLib.CTableColumn("SupplyGoodsCode","","VarChar",26));
            _arraylist.Add("iTypeID");
            _column_list.Add("iTypeID","任务箱目录ID");
            _list.Add("iTypeID",new EvlaRa.DataLib.CTableColumn("iTypeID","","Int",27));
        }
        /// <summary>
        /// A new object is returned on each call, so parameters added to one instance do not appear
        /// on another.
        /// </summary>
        public static CQueryPara_50124 Instance()
        {
            return new CQueryPara_50124();
        }
        /// <summary>
        /// Registers a filter condition made of a column, a value and an operator. The value is
        /// stored as a string and later inserted into the WHERE text exactly as given, so any
        /// quoting must already be in it.
        /// </summary>
        public override void Add(EvlaRa.DataLib.CTableColumn v_columnname,string v_columnvalue,EvlaRa.DataLib.OperationMark v_operation)
        {
            _propertycollection.Add(EvlaRa.DataLib.CQueryWherePara.Instance(v_columnname,v_columnvalue,v_operation));
        }
		/// <summary>
		/// The int is cast straight to OperationMark; C# performs no range check on enum casts, so
		/// an int outside the defined marks still passes through.
		/// </summary>
		public override void Add(EvlaRa.DataLib.CTableColumn v_columnname,string v_columnvalue,int v_operation)
		{
			_propertycollection.Add(EvlaRa.DataLib.CQueryWherePara.Instance(v_columnname,v_columnvalue,(EvlaRa.DataLib.OperationMark)v_operation));
		}
        /// <summary>
        /// Registers an output column with the alias given in v_showcolumname, which becomes the
        /// "as" name in the select list.
        /// </summary>
        public override void Add(EvlaRa.DataLib.CTableColumn v_columnname,string v_showcolumname)
        {
            _propertycollection.Add(EvlaRa.DataLib.CQueryShowPara.Instance(v_columnname,v_showcolumname));
        }
        /// <summary>
        /// Registers an output column without an explicit alias; the alias then comes from whatever
        /// ShowColumName CQueryShowPara.Instance assigns.
        /// </summary>
        public override void Add(EvlaRa.DataLib.CTableColumn v_columnname)
        {
            _propertycollection.Add(EvlaRa.DataLib.CQueryShowPara.Instance(v_columnname));
        }
        /// <summary>
        /// Opens a connection from the current environment's connection string for a single query.
        /// The using block disposes it once the inner call returns.
        /// </summary>
        public override DataTable Query(string v_sort)
        {
            using(SqlConnection v_connection =new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                return Query(v_sort ,v_connection);
            }
        }
        /// <summary>
        /// Builds one full SELECT statement. v_sort is appended after a single space with no
        /// keyword added, so it must carry its own "order by", for example "order by SpecNo desc".
        /// An empty v_sort leaves only a trailing space.
        /// </summary>
        public override DataTable Query(string v_sort,SqlConnection v_connection)
        {
            StringBuilder v_sql = new StringBuilder();
            StringBuilder v_where_sql = new StringBuilder();
            string[] v_showkeys = ParaDescription.ShowKeys;
            string[] v_wherekeys = ParaDescription.WhereKeys;
            // Only the output columns registered through Add are selected, each as "name as
            // alias".
            if(v_showkeys.Length >0)
            {
                v_sql.Append("select ");
                for(int v_i = 0 ;v_i <v_showkeys.Length;v_i++)
                {
                    EvlaRa.DataLib.CQueryShowPara v_showpara = ParaDescription.GetShowPara(v_showkeys[v_i]);
                    v_sql.Append(v_showpara.ColumName.Name + " as " + v_showpara.ShowColumName +",");
                }
                // Drops the comma after the last column, e.g. "select SpecNo as A,BarCode as B,"
                // becomes "select SpecNo as A,BarCode as B".
                v_sql.Remove(v_sql.Length - 1,1);
				v_sql.Append(" from v_Product_Spec_Task with (nolock) ");
            }else
            {
				// With no output columns registered, every column of the view is returned.
				v_sql.Append("select * from v_Product_Spec_Task with (nolock) ");
            }

            // Each filter is written as "column operator value and "; the operator text comes from
            // ConvertOperationMark.
            if(v_wherekeys.Length >0)
            {
				v_where_sql.Append(" where " );
                for(int v_i = 0 ;v_i <v_wherekeys.Length ;v_i ++)
                {
                    EvlaRa.DataLib.CQueryWherePara v_showpara = ParaDescription.GetWherePara(v_wherekeys[v_i]);
                    v_where_sql.Append(v_showpara.ColumName.Name + " " + EvlaRa.DataLib.ConvertClass.ConvertOperationMark(v_showpara.Operation) + " " + v_showpara.ColumValue  + " and ");
                }
                // Removes the last "and " but keeps the space before it. For example, " where
                // ProductID = 5 and " becomes " where ProductID = 5 ", so the next append still
                // has a separator.
                v_where_sql.Remove(v_where_sql.Length - 4 ,4);
            }

            // OtherWhere is raw SQL text that is added after the generated filters. It joins them
            // with " and " when filters exist and starts its own " where " clause when none do.
            if(OtherWhere.Trim() !="")
            {
                if(v_where_sql.Length >0)
                {
                    v_where_sql.Append(" and " + OtherWhere );
                }else
                {
                    v_where_sql.Append(" where " + OtherWhere);
                }
            }
            DataTable t= CSqlServerDataQueryAcess.Instance().Run(v_sql.ToString() + v_where_sql.ToString() + " " + v_sort,v_connection);
            return t;
        }
        /// <summary>
        /// Paged variant that opens and disposes its own connection, like Query(string).
        /// </summary>
        public override DataTable Query(int v_pagesize, int v_pageindex ,string v_sort, EvlaRa.DataLib.OrderDirection v_orderdirection,out int o_allrecord_cnt)
        {
            o_allrecord_cnt =0 ;
            using(SqlConnection v_connection =new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                return Query(v_pagesize,v_pageindex,v_sort,v_orderdirection,out o_allrecord_cnt ,v_connection);
            }
        }
        /// <summary>
        /// Returns one page. The view name, filter text, column list and sort go to Run as separate
        /// pieces instead of one statement, and Run fills o_allrecord_cnt.
        /// </summary>
        public override DataTable Query(int v_pagesize, int v_pageindex ,string v_sort,EvlaRa.DataLib.OrderDirection v_orderdirection,out int o_allrecord_cnt ,SqlConnection v_connection)
        {
            // A C# out parameter is unassigned on entry, and it must be definitely assigned before
            // it can be passed by ref to Run.
            o_allrecord_cnt =0 ;
            // Adds the direction to the sort text, e.g. "SpecNo" with desc becomes "SpecNo desc".
            // With none, v_sort is passed on unchanged, so here it is a bare column list without
            // "order by".
            if(v_orderdirection != EvlaRa.DataLib.OrderDirection.none)
            {
                if(v_orderdirection == EvlaRa.DataLib.OrderDirection.desc)
                {
                    v_sort += " desc";
                }else
                {
                    v_sort += " asc";
                }
            }
			StringBuilder v_show_sql = new StringBuilder();
            StringBuilder v_where_sql = new StringBuilder();
            string[] v_showkeys = ParaDescription.ShowKeys;
            string[] v_wherekeys = ParaDescription.WhereKeys;
            // Only the column list is built here, without "select"; Run receives it as its own
            // argument.
            if(v_showkeys.Length >0)
            {
                for(int v_i = 0 ;v_i <v_showkeys.Length;v_i++)
                {
                    EvlaRa.DataLib.CQueryShowPara v_showpara = ParaDescription.GetShowPara(v_showkeys[v_i]);
                    v_show_sql.Append(v_showpara.ColumName.Name + " as " + v_showpara.ShowColumName +",");
                }
                v_show_sql.Remove(v_show_sql.Length - 1,1);
            }else
            {
				// "*" selects every column when no output columns were registered.
				v_show_sql.Append("*");
            }
            // Filters are joined exactly as in the unpaged Query, but without a leading " where ",
            // because Run takes the condition as a separate argument.
            if(v_wherekeys.Length >0)
            {
                for(int v_i = 0 ;v_i <v_wherekeys.Length ;v_i ++)
                {
                    EvlaRa.DataLib.CQueryWherePara v_showpara = ParaDescription.GetWherePara(v_wherekeys[v_i]);
                    v_where_sql.Append(v_showpara.ColumName.Name + " " + EvlaRa.DataLib.ConvertClass.ConvertOperationMark(v_showpara.Operation) + " " + v_showpara.ColumValue  + " and ");
                }
                v_where_sql.Remove(v_where_sql.Length - 4 ,4);
            }

            if(OtherWhere.Trim() !="")
            {
                if(v_where_sql.Length >0)
                {
                    v_where_sql.Append(" and " + OtherWhere );
                }else
                {
                    // Unlike the unpaged Query, OtherWhere alone is passed here with no " where "
                    // prefix, matching the keyword-free filter text above.
                    v_where_sql.Append(OtherWhere);
                }
            }
            // An empty filter string reaches Run when there are neither filters nor OtherWhere.
            DataTable t= CSqlServerDataQueryAcess.Instance().Run("v_Product_Spec_Task",v_where_sql.ToString(),v_show_sql.ToString(),v_sort,v_pagesize,v_pageindex,v_connection,ref o_allrecord_cnt );
            return t;
        }
    }
}
