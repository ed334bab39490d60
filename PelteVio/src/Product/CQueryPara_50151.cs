/*
 * Builds and runs SELECT queries against the v_MaterialExtend view after a caller has registered
 * display columns and filter conditions. The static properties hand out column descriptors, each
 * holding a name, a SQL type name and an ordinal. Callers pass these descriptors to the Add
 * overloads, which store show or where parameters in the collection created by the constructor.
 * Both Query paths read those parameters back through ParaDescription: the unpaged one writes a
 * complete select statement and runs it, while the paged one assembles only the field list, filter
 * and sort and passes them to the data-access layer. Each overload without a connection opens a
 * disposable one from the environment's current connection string and delegates to its
 * counterpart.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Text;
using EvlaRa.DataLib;
using DataComponent.SqlServer;
using System.Collections;
using EvlaRa.WebAppPlat;

namespace PelteVio.Product
{
    /// <summary>
    /// Query builder bound to one view. Each column it knows appears three times: as a static
    /// property, as an entry in the ordered name list, and as an entry in the lookup table. The
    /// ordinals 1 to 17 must stay in step across all three.
    /// </summary>
    public class CQueryPara_50151:CQueryParaBase
    {
        #region 多少为列属性

        /// <summary>
        /// Every get returns a fresh descriptor built from the column name, an empty second
        /// argument, the SQL type name and its ordinal, so callers never share one instance.
        /// </summary>
        public static CTableColumn ID
        {
            get { return new CTableColumn("ID","","Int",1); }
        }

        public static CTableColumn ModuleID
        {
            get { return new CTableColumn("ModuleID","","Int",2); }
        }

        public static CTableColumn MainID
        {
            get { return new CTableColumn("MainID","","Int",3); }
        }

        public static CTableColumn IsProduce
        {
            get { return new CTableColumn("IsProduce","","Char",4); }
        }

        public static CTableColumn SafeQtyMax
        {
            get { return new CTableColumn("SafeQtyMax","","Decimal",5); }
        }

        public static CTableColumn SafeQtyMin
        {
            get { return new CTableColumn("SafeQtyMin","","Decimal",6); }
        }

        public static CTableColumn StorageQty
        {
            get { return new CTableColumn("StorageQty","","Decimal",7); }
        }

        public static CTableColumn StorageMoney
        {
            get { return new CTableColumn("StorageMoney","","Decimal",8); }
        }

        public static CTableColumn StoragePrice
        {
            get { return new CTableColumn("StoragePrice","","Decimal",9); }
        }

        public static CTableColumn PassRate
        {
            get { return new CTableColumn("PassRate","","Decimal",10); }
        }

        public static CTableColumn LossRate
        {
            get { return new CTableColumn("LossRate","","Decimal",11); }
        }

        public static CTableColumn UnitGroup
        {
            get { return new CTableColumn("UnitGroup","","Int",12); }
        }

        public static CTableColumn BasicUnit
        {
            get { return new CTableColumn("BasicUnit","","VarChar",13); }
        }

        public static CTableColumn ContractUnit
        {
            get { return new CTableColumn("ContractUnit","","VarChar",14); }
        }

        public static CTableColumn PurchaseUnit
        {
            get { return new CTableColumn("PurchaseUnit","","VarChar",15); }
        }

        public static CTableColumn StorageUnit
        {
            get { return new CTableColumn("StorageUnit","","VarChar",16); }
        }

        public static CTableColumn StorageStatUnit
        {
            get { return new CTableColumn("StorageStatUnit","","VarChar",17); }
        }

        #endregion
		/// <summary>
		/// Private, so instances come only from Instance(); it fills the base-class fields that
		/// describe the view.
		/// </summary>
		private CQueryPara_50151()
        {
            // Holds the show and where parameters added later through the Add overloads; a new
            // collection per object keeps the conditions of two builders apart.
            _propertycollection = CQueryParaCollection.Instance();
            // _list maps a column name to its descriptor, _column_list maps it to its display
            // caption, and _arraylist keeps the names in declaration order; Hashtable.Add throws
            // on a repeated key, so each column name may be added only once.
            _list = new System.Collections.Hashtable();
            _column_list = new System.Collections.Hashtable();
            _arraylist = new ArrayList();
            // The same view name is written literally in both Query methods below, so renaming the
            // view means changing all three places.
            _viewname = "v_MaterialExtend";

            // The ID column's caption is its own name; the other columns take the separate caption
            // given as the second argument.
            _arraylist.Add("ID");
            _column_list.Add("ID","ID");
            _list.Add("ID",new CTableColumn("ID","","Int",1));

            _arraylist.Add("ModuleID");
            _column_list.Add("ModuleID","模块号");
            _list.Add("ModuleID",new CTableColumn("ModuleID","","Int",2));

            _arraylist.Add("MainID");
            _column_list.Add("MainID","关联ID");
            _list.Add("MainID",new CTableColumn("MainID","","Int",3));

            _arraylist.Add("IsProduce");
            _column_list.Add("IsProduce","是否自产");
            _list.Add("IsProduce",new CTableColumn("IsProduce","","Char",4));

            // Columns 5 to 11 carry the Decimal type name, matching their static properties
            // exactly.
            _arraylist.Add("SafeQtyMax");
            _column_list.Add("SafeQtyMax","安全库存上限");
            _list.Add("SafeQtyMax",new CTableColumn("SafeQtyMax","","Decimal",5));

            _arraylist.Add("SafeQtyMin");
            _column_list.Add("SafeQtyMin","安全库存下限");
            _list.Add("SafeQtyMin",new CTableColumn("SafeQtyMin","","Decimal",6));

            _arraylist.Add("StorageQty");
            _column_list.Add("StorageQty","当前库存数量");
            _list.Add("StorageQty",new CTableColumn("StorageQty","","Decimal",7));

            _arraylist.Add("StorageMoney");
            _column_list.Add("StorageMoney","当前库存金额");
            _list.Add("StorageMoney",new CTableColumn("StorageMoney","","Decimal",8));

            _arraylist.Add("StoragePrice");
            _column_list.Add("StoragePrice","当前库存单价");
            _list.Add("StoragePrice",new CTableColumn("StoragePrice","","Decimal",9));

            _arraylist.Add("PassRate");
            _column_list.Add("PassRate","合格品率");
            _list.Add("PassRate",new CTableColumn("PassRate","","Decimal",10));

            _arraylist.Add("LossRate");
            _column_list.Add("LossRate","损耗率");
            _list.Add("LossRate",new CTableColumn("LossRate","","Decimal",11));

            _arraylist.Add("UnitGroup");
            _column_list.Add("UnitGroup","单位组别");
            _list.Add("UnitGroup",new CTableColumn("UnitGroup","","Int",12));

            // The last five columns are VarChar and close the ordinal sequence at 17.
            _arraylist.Add("BasicUnit");
            _column_list.Add("BasicUnit","基本单位");
            _list.Add("BasicUnit",new CTableColumn("BasicUnit","","VarChar",13));

            _arraylist.Add("ContractUnit");
            _column_list.Add("ContractUnit","销售单位");
            _list.Add("ContractUnit",new CTableColumn("ContractUnit","","VarChar",14));

            _arraylist.Add("PurchaseUnit");
            _column_list.Add("PurchaseUnit","采购单位");
            _list.Add("PurchaseUnit",new CTableColumn("PurchaseUnit","","VarChar",15));

            _arraylist.Add("StorageUnit");
            _column_list.Add("StorageUnit","库存单位");
            _list.Add("StorageUnit",new CTableColumn("StorageUnit","","VarChar",16));

            _arraylist.Add("StorageStatUnit");
            _column_list.Add("StorageStatUnit","库存统计单位");
            _list.Add("StorageStatUnit",new CTableColumn("StorageStatUnit","","VarChar",17));

		}
		
        /// <summary>
        /// Returns a new builder on each call rather than a shared one, so parameters added to one
        /// result never reach another query.
        /// </summary>
        public static CQueryPara_50151 Instance()
        {
            return new CQueryPara_50151();
        }

        /// <summary>
        /// Records a filter condition made of a column, a literal value and a comparison operator,
        /// later written as "column operator value" in the where clause.
        /// </summary>
        public override void Add(CTableColumn v_columnname, string v_columnvalue, OperationMark v_operation)
        {
             this._propertycollection.Add(CQueryWherePara.Instance(v_columnname, v_columnvalue, v_operation));
        }

        /// <summary>
        /// Works like the overload above but takes the operator as an int; the cast does no range
        /// check, so the int must match an OperationMark value.
        /// </summary>
        public override void Add(CTableColumn v_columnname, string v_columnvalue, int v_operation)
        {
            this._propertycollection.Add(CQueryWherePara.Instance(v_columnname, v_columnvalue, (OperationMark)v_operation));
        }

        /// <summary>
        /// Records a display column with an alias, rendered as "column as alias" in the select
        /// list.
        /// </summary>
        public override void Add(CTableColumn v_columnname, string v_showcolumname)
        {
            this._propertycollection.Add(CQueryShowPara.Instance(v_columnname, v_showcolumname));
        }

        /// <summary>
        /// Records a display column with no alias argument; whatever ShowColumName the one-argument
        /// CQueryShowPara.Instance assigns is written after "as".
        /// </summary>
        public override void Add(CTableColumn v_columnname)
        {
            this._propertycollection.Add(CQueryShowPara.Instance(v_columnname));
        }

        /// <summary>
        /// Runs the unpaged query on a connection built from the environment's current connection
        /// string; the using block disposes the connection once the inner Query returns its
        /// DataTable.
        /// </summary>
        public override System.Data.DataTable Query(string v_sort)
        {
            using(SqlConnection v_connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                return Query(v_sort, v_connection);
            }
        }

        /// <summary>
        /// Writes the whole statement as text: the select list and FROM, then the where clause,
        /// then v_sort appended verbatim after a space. v_sort must therefore be a complete
        /// fragment, such as an order-by clause, or empty.
        /// </summary>
        public override System.Data.DataTable Query(string v_sort, SqlConnection v_connection)
        {

            //查询条件语句
            StringBuilder v_showsql = new StringBuilder();
            StringBuilder v_wheresql = new StringBuilder();

            // Show keys and where keys are read once; their order sets the order of columns and
            // conditions in the SQL.
            string[] v_showkeys = this.ParaDescription.ShowKeys;
            string[] v_wherekeys = this.ParaDescription.WhereKeys;

            //显示列组合
            if (v_showkeys.Length > 0)
            {
                // With show keys ID and MainID aliased X and Y, the loop yields "select ID as
                // X,MainID as Y," and the Remove below drops the final comma.
                v_showsql.Append("select ");
                for (int i = 0; i < v_showkeys.Length; i++)
                {
                    CQueryShowPara v_show = this.ParaDescription.GetShowPara(v_showkeys[i]);
                    v_showsql.Append(v_show.ColumName.Name + " as " + v_show.ShowColumName + ",");
                }
                v_showsql.Remove(v_showsql.Length - 1, 1);
                // The nolock table hint reads the view without taking shared locks.
                v_showsql.Append(" from v_MaterialExtend with (nolock) ");

            }
            else
            {
                // When no display column is registered, every view column is returned under its
                // own name.
                v_showsql.Append("select * from " +"v_MaterialExtend with (nolock) ");
            }

            //where语句
            if (v_wherekeys.Length > 0)
            {
                // Each condition ends with " and ". For ID = 5 and ModuleID > 2 the builder holds
                // " where ID = 5 and ModuleID > 2 and ", and removing the last four characters
                // leaves " where ID = 5 and ModuleID > 2 " with one trailing space.
                v_wheresql.Append(" where ");
                for (int i = 0; i < v_wherekeys.Length; i++)
                {
                    CQueryWherePara v_where = this.ParaDescription.GetWherePara(v_wherekeys[i]);
                    // ColumValue is inserted as it stands, so string or date values must already
                    // carry their SQL quotes.
                    v_wheresql.Append(v_where.ColumName.Name + " " + ConvertClass.ConvertOperationMark(v_where.Operation) + " " + v_where.ColumValue + " and ");
                }
                v_wheresql.Remove(v_wheresql.Length - 4, 4);
            }
            //如果额外条件不为空
            if (this.OtherWhere .Trim() != "")
            {
                // OtherWhere is joined with " and " after registered conditions, or opens the
                // where clause itself when there are none; a value made only of whitespace is
                // ignored.
                if (v_wheresql.Length > 0)
                {
                    v_wheresql.Append(" and " + this.OtherWhere);
                }
                else
                {
                    v_wheresql.Append(" where " + this.OtherWhere);
                }

            }

            // The show part, where part and sort are joined in that order and run as one statement
            // on the given connection.
            DataTable v_result = CSqlServerDataQueryAcess.Instance().Run(v_showsql.ToString() + v_wheresql.ToString() + " " + v_sort,v_connection);
            return v_result;
        }

        /// <summary>
        /// Runs the paged query on a new connection from the environment's connection string; the
        /// total row count comes back through o_allrecord_cnt.
        /// </summary>
        public override System.Data.DataTable Query(int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt)
        {
             o_allrecord_cnt = 0;
             using (SqlConnection v_connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
             {
                 return Query(v_pagesize,v_pageindex,v_sort,v_orderdirection,out o_allrecord_cnt, v_connection);
             }
        }

        /// <summary>
        /// Builds only the pieces of the statement, with no select, from or where keywords. It
        /// hands them, with the view name, page size and page index, to
        /// CSqlServerDataQueryAcess.Run, which writes the count back by ref.
        /// </summary>
        public override System.Data.DataTable Query(int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt,SqlConnection v_connection)
        {
            // Zero is the starting value passed by ref to Run, since a ref argument must be
            // definitely assigned before the call.
            o_allrecord_cnt = 0;
            // The direction is appended to the sort text here, so "StorageQty" with desc becomes
            // "StorageQty desc". With none, the text passes unchanged.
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
            //查询条件语句
            StringBuilder v_showsql = new StringBuilder();
            StringBuilder v_wheresql = new StringBuilder();

            string[] v_showkeys = this.ParaDescription.ShowKeys;
            string[] v_wherekeys = this.ParaDescription.WhereKeys;

            //显示列组合
            if (v_showkeys.Length > 0)
            {
                // Unlike the unpaged query, the field list has no "select" or "from": ID and
                // MainID aliased X and Y give just "ID as X,MainID as Y".
                for (int i = 0; i < v_showkeys.Length; i++)
                {
                    CQueryShowPara v_show = this.ParaDescription.GetShowPara(v_showkeys[i]);
                    v_showsql.Append(v_show.ColumName.Name + " as " + v_show.ShowColumName + ",");
                }
                v_showsql.Remove(v_showsql.Length - 1, 1);
            }
            else
            {
                // "*" stands for all columns when no display column was registered.
                v_showsql.Append("*");
            }
            //where语句
            if (v_wherekeys.Length > 0)
            {
                // Conditions are joined with " and " and the last four characters removed, giving
                // "ID = 5 and ModuleID > 2 " with no where keyword.
                for (int i = 0; i < v_wherekeys.Length; i++)
                {
                    CQueryWherePara v_where = this.ParaDescription.GetWherePara(v_wherekeys[i]);
                    v_wheresql.Append(v_where.ColumName.Name + " " + ConvertClass.ConvertOperationMark(v_where.Operation) + " " + v_where.ColumValue + " and ");
                }
                v_wheresql.Remove(v_wheresql.Length - 4, 4);
            }

            //如果额外条件不为空
            if (this.OtherWhere.Trim() != "")
            {
                // OtherWhere is appended bare when it is the only condition, because this text
                // carries no where keyword.
                if (v_wheresql.Length > 0)
                {
                    v_wheresql.Append(" and " + this.OtherWhere);
                }
                else
                {
                    v_wheresql.Append(this.OtherWhere);
                }

            }

            // The view name is passed as a literal matching _viewname; the returned table holds
            // the requested page, and the total count is written to o_allrecord_cnt.
            DataTable v_result = CSqlServerDataQueryAcess.Instance().Run("v_MaterialExtend", v_wheresql.ToString(), v_showsql.ToString(), v_sort, v_pagesize, v_pageindex, v_connection,ref o_allrecord_cnt);
            return v_result;



        }

    }
}
