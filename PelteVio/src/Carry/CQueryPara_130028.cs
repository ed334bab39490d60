/*
 * Builds and runs read-only queries against the SQL Server view vs_CarryDetail_Product_Plan, whose
 * six columns hold product and purchase detail IDs and goods, contract, shipped and
 * allowed-to-ship quantities. A caller gets a fresh instance from Instance(), registers output
 * columns and filter conditions with the Add overloads, and then calls one of the Query overloads.
 * The Add overloads store entries in _propertycollection, and each Query overload reads the show
 * and where keys through ParaDescription to build SQL text. Plain queries send one complete select
 * statement to CSqlServerDataQueryAcess, while paged queries pass it the view name, column list,
 * filter and sort as separate fragments.
 */
using System;
using System.Collections;
using System.Data.SqlClient;
using System.Data;
using System.Text;
using DataComponent.SqlServer;

using EvlaRa.DataLib;
using EvlaRa.WebAppPlat;
namespace PelteVio.Carry
{
    /// <summary>

    /// CQueryPara_130028 的摘要说明
    /// </summary>

    public class CQueryPara_130028 : CQueryParaBase
    {
        //属性

        #region
        public static CTableColumn SaleProductID
        {
            // Each static getter builds a new CTableColumn on every read, with the same name, type
            // text and number that the constructor stores for that column, so these values can be
            // passed straight to the Add overloads.
            get { return new CTableColumn("SaleProductID", "", "Int", 1); }
        }
        public static CTableColumn StockProductID
        {
            get { return new CTableColumn("StockProductID", "", "Int", 2); }
        }
        public static CTableColumn GoodsNum
        {
            get { return new CTableColumn("GoodsNum", "", "Decimal", 3); }
        }
        public static CTableColumn ContractGoodsNum
        {
            get { return new CTableColumn("ContractGoodsNum", "", "Decimal", 4); }
        }
        public static CTableColumn ShipNum
        {
            get { return new CTableColumn("ShipNum", "", "Decimal", 5); }
        }
        public static CTableColumn AllowShipNum
        {
            get { return new CTableColumn("AllowShipNum", "", "Decimal", 6); }
        }
        #endregion

        /// <summary>
        /// Private, so instances come only from Instance(); it fills three collections keyed by
        /// column name with the same six columns.
        /// </summary>
        private CQueryPara_130028()
        {
            _propertycollection = CQueryParaCollection.Instance();
            _list = new System.Collections.Hashtable();
            _column_list = new Hashtable();
            _arraylist = new ArrayList();
            // The query methods write the view name into their SQL themselves, so renaming the
            // view means changing those strings as well as this field.
            _viewname = @"vs_CarryDetail_Product_Plan";

            //构造函数

            #region
            _arraylist.Add("SaleProductID");
            // _arraylist keeps the declaration order, _column_list maps each name to its display
            // caption, and _list maps it to its CTableColumn; Hashtable.Add throws on a repeated
            // key, so registering a column twice fails at construction.
            _column_list.Add("SaleProductID", "产品明细ID");
            _list.Add("SaleProductID", new CTableColumn("SaleProductID", "", "Int", 1));
            _arraylist.Add("StockProductID");
            _column_list.Add("StockProductID", "采购明细ID");
            _list.Add("StockProductID", new CTableColumn("StockProductID", "", "Int", 2));
            _arraylist.Add("GoodsNum");
            _column_list.Add("GoodsNum", "出运商品数量");
            _list.Add("GoodsNum", new CTableColumn("GoodsNum", "", "Decimal", 3));
            _arraylist.Add("ContractGoodsNum");
            _column_list.Add("ContractGoodsNum", "销售合同数量");
            _list.Add("ContractGoodsNum", new CTableColumn("ContractGoodsNum", "", "Decimal", 4));
            _arraylist.Add("ShipNum");
            _column_list.Add("ShipNum", "已出运数量");
            _list.Add("ShipNum", new CTableColumn("ShipNum", "", "Decimal", 5));
            _arraylist.Add("AllowShipNum");
            _column_list.Add("AllowShipNum", "允许出运数量");
            _list.Add("AllowShipNum", new CTableColumn("AllowShipNum", "", "Decimal", 6));
            #endregion

        }

        /// <summary>
        /// 实例化对象
        /// </summary>
        /// <returns></returns>
        public static CQueryPara_130028 Instance()
        {
            return new CQueryPara_130028();
        }
        /// <summary>
        /// 添加查询条件对象
        /// </summary>
        /// <param name="v_columnname"></param>
        /// <param name="v_columnvalue"></param>
        /// <param name="v_operation"></param>
        public override void Add(CTableColumn v_columnname, string v_columnvalue, OperationMark  v_operation)
        {
            // Wraps column, value and operator into a where entry; the value text is later written
            // into the SQL exactly as given.
            _propertycollection.Add(CQueryWherePara.Instance(v_columnname, v_columnvalue, v_operation));
        }
        /// <summary>
        /// 添加查询条件对象
        /// </summary>
        /// <param name="v_columnname"></param>
        /// <param name="v_columnvalue"></param>
        /// <param name="v_operation"></param>
        public override void Add(CTableColumn v_columnname, string v_columnvalue, int  v_operation)
        {
            // The int is cast directly, and a C# enum cast does not check that the number matches
            // a defined OperationMark member.
            _propertycollection.Add(CQueryWherePara.Instance(v_columnname, v_columnvalue, (OperationMark)v_operation));
        }
        /// <summary>
        /// 添加查询显示对象
        /// </summary>
        /// <param name="v_columnname"></param>
        /// <param name="v_showcolumname"></param>
        public override void Add(CTableColumn v_columnname, string v_showcolumname)
        {
            _propertycollection.Add(CQueryShowPara.Instance(v_columnname, v_showcolumname));
        }
        /// <summary>
        /// 添加对象显示只对象
        /// </summary>
        /// <param name="v_columnname"></param>
        public override void Add(CTableColumn v_columnname)
        {
            _propertycollection.Add(CQueryShowPara.Instance(v_columnname));
        }
        /// <summary>
        /// 执行查询
        /// </summary>

        public override DataTable Query(string v_sort)
        {

            // The connection built from the current environment's connection string lives only for
            // this call and is disposed when the using block exits.
            using (SqlConnection conn = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                return Query(v_sort, conn);
            }
        }

        /// <summary>
        /// 执行查询事务
        /// </summary>
        /// <param name="v_sort"></param>
        /// <param name="v_connection"></param>
        /// <returns></returns>
        public override DataTable Query(string v_sort, SqlConnection v_connection)
        {
            StringBuilder _Show = new StringBuilder();
            StringBuilder _Where = new StringBuilder();

            string[] _KEY_SHOW = ParaDescription.ShowKeys;
            string[] _KEY_WHERE = ParaDescription.WhereKeys;
            //S构造Show

            if (_KEY_SHOW.Length > 0)
            {
                _Show.Append("select ");
                for (int i = 0; i < _KEY_SHOW.Length; i++)
                {
                    CQueryShowPara p = ParaDescription.GetShowPara(_KEY_SHOW[i]);
                    // Showing SaleProductID as A and GoodsNum as B gives "select SaleProductID as
                    // A,GoodsNum as B," before the trailing comma is trimmed.
                    _Show.Append(p.ColumName.Name + " as " + p.ShowColumName + ",");
                }
                // This runs only when at least one show key exists, so there is always a trailing
                // comma to remove.
                _Show.Remove(_Show.Length - 1, 1);
                _Show.Append(" from vs_CarryDetail_Product_Plan with (nolock) ");
            }
            else
            {
                _Show.Append("select * from vs_CarryDetail_Product_Plan with (nolock) ");
            }

            //构造Where

            if (_KEY_WHERE.Length > 0)
            {
                _Where.Append(" where ");
                for (int i = 0; i < _KEY_WHERE.Length; i++)
                {
                    CQueryWherePara p = ParaDescription.GetWherePara(_KEY_WHERE[i]);
                    // Each condition is column, operator text from ConvertOperationMark and the
                    // raw value, then " and "; string values therefore need their quotes already
                    // inside ColumValue.
                    _Where.Append(p.ColumName.Name + " " + ConvertClass.ConvertOperationMark(p.Operation) + " " + p.ColumValue + " and ");
                }
                // Removing four characters strips "and " from the last " and ", so two conditions
                // read " where A op 1 and B op 2 " with a harmless trailing space.
                _Where.Remove(_Where.Length - 4, 4);
            }

            if (this.OtherWhere.Trim() != "")
            {
                if (_Where.Length > 0)
                {
                    // OtherWhere joins with " and " when generated conditions exist; otherwise it
                    // opens the where clause itself.
                    _Where.Append(" and " + this.OtherWhere);

                }
                else
                {
                    _Where.Append(" where " + this.OtherWhere);
                }

            }

            // v_sort follows a single space with no keyword added, so it must be a complete clause
            // such as "order by ShipNum" or empty.
            DataTable v_dt = CSqlServerDataQueryAcess.Instance().Run(_Show.ToString() + _Where.ToString() + @" " + v_sort, v_connection);

            return v_dt;
        }
        /// <summary>
        /// 分页查询
        /// </summary>
        /// <param name="v_pagesize"></param>
        /// <param name="v_pageindex"></param>
        /// <param name="v_sort"></param>
        /// <param name="v_orderdirection"></param>
        /// <returns></returns>
        public override DataTable Query(int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt)
        {
            o_allrecord_cnt = 0;
            using (SqlConnection conn = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                return Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt, conn);
            }
        }

        /// <summary>
        /// 分页查询事务
        /// </summary>
        /// <param name="v_pagesize"></param>
        /// <param name="v_pageindex"></param>
        /// <param name="v_sort"></param>
        /// <param name="v_orderdirection"></param>
        /// <param name="v_connection"></param>
        /// <returns></returns>
        public override DataTable Query(int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt, SqlConnection v_connection)
        {
            o_allrecord_cnt = 0;
            // Here v_sort names only the sort column: "ShipNum" with desc becomes "ShipNum desc",
            // any other non-none direction gives "ShipNum asc", and none leaves it unchanged.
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

            StringBuilder _Show = new StringBuilder();
            StringBuilder _Where = new StringBuilder();

            string[] _KEY_SHOW = ParaDescription.ShowKeys;
            string[] _KEY_WHERE = ParaDescription.WhereKeys;
            //S构造Show

            if (_KEY_SHOW.Length > 0)
            {
                // Unlike the plain query, neither "select" nor "from" is written; the paged Run
                // call receives only the column list, or "*" when there are no show entries.
                for (int i = 0; i < _KEY_SHOW.Length; i++)
                {
                    CQueryShowPara p = ParaDescription.GetShowPara(_KEY_SHOW[i]);
                    _Show.Append(p.ColumName.Name + " as " + p.ShowColumName + ",");
                }
                _Show.Remove(_Show.Length - 1, 1);
            }
            else
            {
                _Show.Append("*");
            }

            //构造Where

            if (_KEY_WHERE.Length > 0)
            {
                for (int i = 0; i < _KEY_WHERE.Length; i++)
                {
                    CQueryWherePara p = ParaDescription.GetWherePara(_KEY_WHERE[i]);
                    _Where.Append(p.ColumName.Name + " " + ConvertClass.ConvertOperationMark(p.Operation) + " " + p.ColumValue + " and ");
                }
                _Where.Remove(_Where.Length - 4, 4);
            }

            if (this.OtherWhere.Trim() != "")
            {
                if (_Where.Length > 0)
                {
                    _Where.Append(" and " + this.OtherWhere);

                }
                else
                {
                    _Where.Append(this.OtherWhere);
                }

            }

            // o_allrecord_cnt was set to zero above because a ref argument must be definitely
            // assigned before Run can fill it.
            DataTable v_dt = CSqlServerDataQueryAcess.Instance().Run(@"vs_CarryDetail_Product_Plan", _Where.ToString(), _Show.ToString(), v_sort, v_pagesize, v_pageindex, v_connection, ref o_allrecord_cnt);

            return v_dt;
        }

    }
}
