/*
 * Describes the columns of the view vo_ContractMaterialPlan_OtherModule and turns collected column
 * and condition parameters into SQL queries against it. Static properties hand out column
 * descriptors, each with a name, SQL type text and ordinal. The private constructor, reached only
 * through Instance, registers the same 27 columns in an ordered list and in two hashtables keyed
 * by column name. The Add overloads wrap a column into a where or show parameter and store it in
 * _propertycollection. The Query overloads read show and where keys from ParaDescription plus
 * OtherWhere, build either one SQL string or separate column, where and sort fragments, and run
 * them through CSqlServerDataQueryAcess on a given or newly created connection.
 */
using System;
using System.Data;
using EvlaRa.WebAppPlat;
using EvlaRa.DataLib;
using DataComponent.SqlServer;

namespace PelteVio.Contract
{
    /// <summary>
    ///数据查询参数，包含视图的有所可用字段
    /// </summary>
    public class CQueryPara_70120 : CQueryParaBase
    {

            /// <summary>
            /// Each getter builds a new CTableColumn on every read, so two reads of the same
            /// property give distinct objects. The arguments are the column name, an empty second
            /// value, the SQL type text and the ordinal, here 1. The ordinals run from 1 to 27 in
            /// declaration order and match the descriptors registered in the constructor, so a new
            /// column needs the same name, type and ordinal in both places.
            /// </summary>
            public static  CTableColumn ID
                {
                    get
                    {
          return new CTableColumn("ID","","Int",1);
        }
      }
            public static  CTableColumn ContractID
                {
                    get
                    {
          return new CTableColumn("ContractID","","Int",2);
        }
      }
            public static  CTableColumn ContractProductID
                {
                    get
                    {
          return new CTableColumn("ContractProductID","","Int",3);
        }
      }
            public static  CTableColumn SortID
                {
                    get
                    {
          return new CTableColumn("SortID","","Int",4);
        }
      }
            public static  CTableColumn SpecID
                {
                    get
                    {
          return new CTableColumn("SpecID","","Int",5);
        }
      }
            public static  CTableColumn PartsNum
                {
                    get
                    {
          return new CTableColumn("PartsNum","","Decimal",6);
        }
      }
            public static  CTableColumn PartsLeftNum
                {
                    get
                    {
          return new CTableColumn("PartsLeftNum","","Decimal",7);
        }
      }
            public static  CTableColumn PartsExecNum
                {
                    get
                    {
          return new CTableColumn("PartsExecNum","","Decimal",8);
        }
      }
            public static  CTableColumn ProductID
                {
                    get
                    {
          return new CTableColumn("ProductID","","Int",9);
        }
      }
            public static  CTableColumn MatrlSpec
                {
                    get
                    {
          // Query writes a where value into the SQL exactly as stored, so for VarChar columns such
          // as MatrlSpec the caller supplies the quotes, e.g. '5mm' rather than 5mm.
          return new CTableColumn("MatrlSpec","","VarChar",10);
        }
      }
            public static  CTableColumn StockUnit
                {
                    get
                    {
          return new CTableColumn("StockUnit","","VarChar",11);
        }
      }
            public static  CTableColumn StockPrice
                {
                    get
                    {
          return new CTableColumn("StockPrice","","Decimal",12);
        }
      }
            public static  CTableColumn GoodsCode
                {
                    get
                    {
          return new CTableColumn("GoodsCode","","VarChar",13);
        }
      }
            public static  CTableColumn GoodsCName
                {
                    get
                    {
          return new CTableColumn("GoodsCName","","VarChar",14);
        }
      }
            public static  CTableColumn GoodsEName
                {
                    get
                    {
          return new CTableColumn("GoodsEName","","VarChar",15);
        }
      }
            public static  CTableColumn ContractNo
                {
                    get
                    {
          return new CTableColumn("ContractNo","","VarChar",16);
        }
      }
            public static  CTableColumn SupplyerID
                {
                    get
                    {
          return new CTableColumn("SupplyerID","","Int",17);
        }
      }
            public static  CTableColumn SupplyerName
                {
                    get
                    {
          return new CTableColumn("SupplyerName","","VarChar",18);
        }
      }
            public static  CTableColumn MainGoodsCode
                {
                    get
                    {
          return new CTableColumn("MainGoodsCode","","VarChar",19);
        }
      }
            public static  CTableColumn MainSpecNo
                {
                    get
                    {
          return new CTableColumn("MainSpecNo","","VarChar",20);
        }
      }
            public static  CTableColumn MainGoodsCName
                {
                    get
                    {
          return new CTableColumn("MainGoodsCName","","VarChar",21);
        }
      }
            public static  CTableColumn MainGoodsEname
                {
                    get
                    {
          return new CTableColumn("MainGoodsEname","","VarChar",22);
        }
      }
            public static  CTableColumn MainColor
                {
                    get
                    {
          return new CTableColumn("MainColor","","VarChar",23);
        }
      }
            public static  CTableColumn NegativeID
                {
                    get
                    {
          return new CTableColumn("NegativeID","","Int",24);
        }
      }
            public static  CTableColumn ImageID
                {
                    get
                    {
          return new CTableColumn("ImageID","","Int",25);
        }
      }
            public static  CTableColumn PartGUID
                {
                    get
                    {
          // PartGUID and RecGuid are the only Char columns and take the last two ordinals, 26 and
          // 27.
          return new CTableColumn("PartGUID","","Char",26);
        }
      }
            public static  CTableColumn RecGuid
                {
                    get
                    {
          return new CTableColumn("RecGuid","","Char",27);
        }
      }

        /// <summary>
        /// Private, so instances come only from Instance. The three collections are created before
        /// any column is added because each block below writes into them. Hashtable.Add throws
        /// ArgumentException on a repeated key, so each column name may appear only once.
        /// </summary>
        private CQueryPara_70120()
        {
            // _propertycollection comes from CQueryParaCollection.Instance() and is where the Add
            // overloads put their where and show parameters.
            this._propertycollection = CQueryParaCollection.Instance();
            this._list = new System.Collections.Hashtable();
            this._column_list = new System.Collections.Hashtable();
            this._arraylist = new System.Collections.ArrayList();
            // The Query methods write this same view name literally into their SQL, so renaming
            // the view means changing it there as well.
            this._viewname = "vo_ContractMaterialPlan_OtherModule";

          // Each column is registered three times: its name appended to _arraylist, which keeps
          // declaration order; its caption in _column_list; and in _list, a CTableColumn equal to
          // the one the static property returns. The 27 blocks follow ordinals 1 to 27.
          this._arraylist.Add("ID");
          this._column_list.Add("ID","主键ID");
          this._list.Add("ID",new CTableColumn("ID","","Int",1));
      
          this._arraylist.Add("ContractID");
          this._column_list.Add("ContractID","合同ID");
          this._list.Add("ContractID",new CTableColumn("ContractID","","Int",2));
      
          this._arraylist.Add("ContractProductID");
          this._column_list.Add("ContractProductID","合同产品ID");
          this._list.Add("ContractProductID",new CTableColumn("ContractProductID","","Int",3));
      
          this._arraylist.Add("SortID");
          this._column_list.Add("SortID","排序");
          this._list.Add("SortID",new CTableColumn("SortID","","Int",4));
      
          this._arraylist.Add("SpecID");
          this._column_list.Add("SpecID","规格ID");
          this._list.Add("SpecID",new CTableColumn("SpecID","","Int",5));
      
          this._arraylist.Add("PartsNum");
          this._column_list.Add("PartsNum","料件总数量");
          this._list.Add("PartsNum",new CTableColumn("PartsNum","","Decimal",6));
      
          this._arraylist.Add("PartsLeftNum");
          this._column_list.Add("PartsLeftNum","料件剩余数量");
          this._list.Add("PartsLeftNum",new CTableColumn("PartsLeftNum","","Decimal",7));
      
          this._arraylist.Add("PartsExecNum");
          this._column_list.Add("PartsExecNum","料件执行数量");
          this._list.Add("PartsExecNum",new CTableColumn("PartsExecNum","","Decimal",8));
      
          this._arraylist.Add("ProductID");
          this._column_list.Add("ProductID","产品ID");
          this._list.Add("ProductID",new CTableColumn("ProductID","","Int",9));
      
          this._arraylist.Add("MatrlSpec");
          this._column_list.Add("MatrlSpec","规格说明");
          this._list.Add("MatrlSpec",new CTableColumn("MatrlSpec","","VarChar",10));
      
          this._arraylist.Add("StockUnit");
          this._column_list.Add("StockUnit","采购单位");
          this._list.Add("StockUnit",new CTableColumn("StockUnit","","VarChar",11));
      
          this._arraylist.Add("StockPrice");
          this._column_list.Add("StockPrice","采购单价");
          this._list.Add("StockPrice",new CTableColumn("StockPrice","","Decimal",12));
      
          this._arraylist.Add("GoodsCode");
          this._column_list.Add("GoodsCode","料件编码");
          this._list.Add("GoodsCode",new CTableColumn("GoodsCode","","VarChar",13));
      
          this._arraylist.Add("GoodsCName");
          this._column_list.Add("GoodsCName","中文名称");
          this._list.Add("GoodsCName",new CTableColumn("GoodsCName","","VarChar",14));
      
          this._arraylist.Add("GoodsEName");
          this._column_list.Add("GoodsEName","英文名称");
          this._list.Add("GoodsEName",new CTableColumn("GoodsEName","","VarChar",15));
      
          this._arraylist.Add("ContractNo");
          this._column_list.Add("ContractNo","销售合同号");
          this._list.Add("ContractNo",new CTableColumn("ContractNo","","VarChar",16));
      
          this._arraylist.Add("SupplyerID");
          this._column_list.Add("SupplyerID","供应商ID");
          this._list.Add("SupplyerID",new CTableColumn("SupplyerID","","Int",17));
      
          this._arraylist.Add("SupplyerName");
          this._column_list.Add("SupplyerName","供应商名称");
          this._list.Add("SupplyerName",new CTableColumn("SupplyerName","","VarChar",18));
      
          this._arraylist.Add("MainGoodsCode");
          this._column_list.Add("MainGoodsCode","成品产品编码");
          this._list.Add("MainGoodsCode",new CTableColumn("MainGoodsCode","","VarChar",19));
      
          this._arraylist.Add("MainSpecNo");
          this._column_list.Add("MainSpecNo","成品规格");
          this._list.Add("MainSpecNo",new CTableColumn("MainSpecNo","","VarChar",20));
      
          this._arraylist.Add("MainGoodsCName");
          this._column_list.Add("MainGoodsCName","成品中文名");
          this._list.Add("MainGoodsCName",new CTableColumn("MainGoodsCName","","VarChar",21));
      
          this._arraylist.Add("MainGoodsEname");
          this._column_list.Add("MainGoodsEname","成品英文名");
          this._list.Add("MainGoodsEname",new CTableColumn("MainGoodsEname","","VarChar",22));
      
          this._arraylist.Add("MainColor");
          this._column_list.Add("MainColor","成品颜色");
          this._list.Add("MainColor",new CTableColumn("MainColor","","VarChar",23));
      
          this._arraylist.Add("NegativeID");
          this._column_list.Add("NegativeID","反向ID");
          this._list.Add("NegativeID",new CTableColumn("NegativeID","","Int",24));
      
          this._arraylist.Add("ImageID");
          this._column_list.Add("ImageID","图片ID");
          this._list.Add("ImageID",new CTableColumn("ImageID","","Int",25));
      
          this._arraylist.Add("PartGUID");
          this._column_list.Add("PartGUID","自身GUID");
          this._list.Add("PartGUID",new CTableColumn("PartGUID","","Char",26));
      
          this._arraylist.Add("RecGuid");
          // RecGuid is the one column whose caption is its own name rather than a Chinese label.
          this._column_list.Add("RecGuid","RecGuid");
          this._list.Add("RecGuid",new CTableColumn("RecGuid","","Char",27));
        

        }

        /// <summary>
        /// 得到该对象的实例
        /// </summary>
        /// <returns></returns>
        public static CQueryPara_70120 Instance()
        {
            // Returns a new object on each call; nothing here caches it.
            return new CQueryPara_70120();
        }


      /// <summary>
      /// 增加查询条件
      /// </summary>
      /// <param name="v_columnname"></param>
      /// <param name="v_columnvalue"></param>
      /// <param name="v_operation"></param>
        public override void Add(CTableColumn v_columnname, string v_columnvalue, OperationMark v_operation)
        {
            // Wraps the column, its value and its comparison operator into a where parameter. The
            // value stays text, and Query later places it verbatim after the operator.
            this._propertycollection.Add(CQueryWherePara.Instance(v_columnname, v_columnvalue, v_operation));
        }

      /// <summary>
      /// 增加查询条件
      /// </summary>
      /// <param name="v_columnname"></param>
      /// <param name="v_columnvalue"></param>
      /// <param name="v_operation"></param>
        public override void Add(CTableColumn v_columnname, string v_columnvalue, int v_operation)
        {
            // Works like the OperationMark overload. The cast from int does not check that the
            // number is a defined OperationMark member, so any value is passed on as it is.
            this._propertycollection.Add(CQueryWherePara.Instance(v_columnname, v_columnvalue, (OperationMark)v_operation));
        }

      /// <summary>
      /// 增加显示列
      /// </summary>
      /// <param name="v_columnname"></param>
      /// <param name="v_showcolumname"></param>
        public override void Add(CTableColumn v_columnname, string v_showcolumname)
        {
            // Adds the column to the select list with v_showcolumname as its alias, which Query
            // emits as "Name as alias".
            this._propertycollection.Add(CQueryShowPara.Instance(v_columnname, v_showcolumname));
        }

        /// <summary>
        /// 增加显示列
        /// </summary>
        /// <param name="v_columnname"></param>
        public override void Add(CTableColumn v_columnname)
        {
            // Show parameter with no explicit alias. The alias that Query emits for it comes from
            // whatever CQueryShowPara.Instance stores as ShowColumName.
            this._propertycollection.Add(CQueryShowPara.Instance(v_columnname));
        }

        #region 执行查询
      /// <summary>
      /// 执行Sql查询
      /// </summary>
      /// <param name="v_sort"></param>
      /// <returns></returns>
        public override System.Data.DataTable Query(string v_sort)
        {
      // The using block disposes the connection when the inner overload returns or throws. The
      // returned DataTable stays usable because it holds its rows in memory.
      using(System.Data.SqlClient.SqlConnection l_connection = new System.Data.SqlClient.SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
      {
        return Query(v_sort,l_connection);
      }
    
        }
      /// <summary>
      /// 执行Sql查询
      /// </summary>
      /// <param name="v_sort"></param>
      /// <param name="v_connection"></param>
      /// <returns></returns>
        public override System.Data.DataTable Query(string v_sort, System.Data.SqlClient.SqlConnection v_connection)
        {
            System.Text.StringBuilder l_sqlstr_col = new System.Text.StringBuilder();//要查询的列
            System.Text.StringBuilder l_sqlstr_where = new System.Text.StringBuilder();//查询条件

            string[] l_keys_col = this.ParaDescription.ShowKeys;
            string[] l_keys_where = this.ParaDescription.WhereKeys;

            // With no show keys the query falls back to select *. Otherwise each show parameter
            // becomes "Name as Alias," and the final comma is removed. For example, ID and SortID
            // with aliases A and B give "select ID as A,SortID as B from ...".
            if (l_keys_col.Length > 0)
            {
                l_sqlstr_col.Append("select ");
                for (int i = 0; i < l_keys_col.Length; i++)
                {
                    CQueryShowPara l_para = this.ParaDescription.GetShowPara(l_keys_col[i]);
                    l_sqlstr_col.Append(l_para.ColumName.Name + " as " + l_para.ShowColumName + ",");
                }
                l_sqlstr_col.Remove(l_sqlstr_col.Length - 1, 1);
                // with (nolock) is the SQL Server hint for reading without shared locks, so rows
                // from uncommitted transactions can appear in the result.
                l_sqlstr_col.Append(" from vo_ContractMaterialPlan_OtherModule with (nolock) ");
                                    }
            else
            {
                l_sqlstr_col.Append("select * from vo_ContractMaterialPlan_OtherModule with (nolock) ");
            }

            // Each condition is written as "Name operator Value and ". Removing the last four
            // characters drops "and " but leaves a trailing space, so ID = 5 and SortID > 2 give "
            // where ID = 5 and SortID > 2 ".
            if (l_keys_where.Length > 0)
            {
                l_sqlstr_where.Append(" where ");
                for (int i = 0; i < l_keys_where.Length; i++)
                {
                    CQueryWherePara l_para = this.ParaDescription.GetWherePara(l_keys_where[i]);

                    // The operator text comes from ConvertClass.ConvertOperationMark, and
                    // ColumValue is concatenated exactly as stored.
                    l_sqlstr_where.Append(l_para.ColumName.Name + " " + ConvertClass.ConvertOperationMark(l_para.Operation) + " " + l_para.ColumValue + " and ");
                }
                l_sqlstr_where.Remove(l_sqlstr_where.Length - 4, 4);
            }

            // OtherWhere is raw SQL. It is joined to the built conditions with "and", or opened
            // with "where" when none exist. With no conditions and an empty OtherWhere, the
            // statement has no where clause.
            if (this.OtherWhere.Trim() != "")
            {
        if (l_sqlstr_where.Length > 0)
        {
          l_sqlstr_where.Append(" and " + this.OtherWhere);
        }
        else
        {
          l_sqlstr_where.Append(" where " + this.OtherWhere);
        }

            }

            // v_sort is appended after a single space, and no "order by" is added here, so it must
            // hold the whole trailing clause, e.g. "order by SortID desc", or be empty.
            System.Data.DataTable l_result = CSqlServerDataQueryAcess.Instance().Run(l_sqlstr_col.ToString() + l_sqlstr_where.ToString() + " " + v_sort,v_connection);//执行sql


            return  l_result;
        }

      /// <summary>
      /// 执行分页查询
      /// </summary>
      /// <param name="v_pagesize"></param>
      /// <param name="v_pageindex"></param>
      /// <param name="v_sort"></param>
      /// <returns></returns>
        public override System.Data.DataTable Query(int v_pagesize, int v_pageindex, string v_sort,OrderDirection v_orderdirection,out int o_allrecord_cnt)
        {
           // The out value is set to zero first. The inner overload assigns it again and passes it
           // to Run by ref.
           o_allrecord_cnt = 0;
           // The connection is disposed when this method leaves, after the inner overload has
           // returned its DataTable.
           using(System.Data.SqlClient.SqlConnection l_connection = new System.Data.SqlClient.SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
           {
              return  Query(v_pagesize,v_pageindex,v_sort,v_orderdirection,out o_allrecord_cnt,l_connection);
           }
    
        }

      /// <summary>
      /// 执行分页查询
      /// </summary>
      /// <param name="v_pagesize"></param>
      /// <param name="v_pageindex"></param>
      /// <param name="v_sort"></param>
      /// <param name="v_connection"></param>
      /// <returns></returns>
        public override System.Data.DataTable Query(int v_pagesize, int v_pageindex, string v_sort,OrderDirection v_orderdirection, out int o_allrecord_cnt,System.Data.SqlClient.SqlConnection v_connection)
        {
            o_allrecord_cnt = 0;
            System.Text.StringBuilder l_sqlstr_col = new System.Text.StringBuilder();//要查询的列
            System.Text.StringBuilder l_sqlstr_where = new System.Text.StringBuilder();//查询条件
            
            // The direction is appended to v_sort itself, so here v_sort is a column list without
            // "order by". With several columns only the last one gets the direction. For example,
            // "SortID" with desc gives "SortID desc", and none leaves v_sort unchanged.
            if(v_orderdirection!=OrderDirection.none)
            {
              if(v_orderdirection==OrderDirection.desc)
              {
                v_sort = v_sort + " desc";
              }
              else
              {
                v_sort = v_sort + " asc";
              }
            }

      string[] l_keys_col = this.ParaDescription.ShowKeys;
      string[] l_keys_where = this.ParaDescription.WhereKeys;

      // Unlike the unpaged overload, only the column list is built here, with no select or from,
      // and "*" is used when there are no show keys.
      if (l_keys_col.Length > 0)
      {
        for (int i = 0; i < l_keys_col.Length; i++)
        {
          CQueryShowPara l_para = this.ParaDescription.GetShowPara(l_keys_col[i]);
          l_sqlstr_col.Append(l_para.ColumName.Name + " as " + l_para.ShowColumName + ",");
        }
        l_sqlstr_col.Remove(l_sqlstr_col.Length - 1, 1);
      }
      else
      {
        l_sqlstr_col.Append("*");
      }

      // The where text is built the same way but without the "where" keyword, because Run takes it
      // as a separate fragment. The trailing space left after removing "and " stays in it.
      if (l_keys_where.Length > 0)
      {
        for (int i = 0; i < l_keys_where.Length; i++)
        {
          CQueryWherePara l_para = this.ParaDescription.GetWherePara(l_keys_where[i]);
          
          l_sqlstr_where.Append(l_para.ColumName.Name + " " + ConvertClass.ConvertOperationMark(l_para.Operation) + " " + l_para.ColumValue + " and ");
        }
        l_sqlstr_where.Remove(l_sqlstr_where.Length - 4, 4);
      }

      // When there are no built conditions, OtherWhere becomes the whole where fragment with no
      // prefix.
      if (this.OtherWhere.Trim() != "")
      {
        if (l_sqlstr_where.Length > 0)
        {
          l_sqlstr_where.Append(" and " + this.OtherWhere);
    }
    else
    {
      l_sqlstr_where.Append(this.OtherWhere);
    }

      }

      // Run receives the view name, where fragment, column list, sort, page size, page index and
      // connection as separate arguments. It gets o_allrecord_cnt by ref so that it can set the
      // count. How v_pageindex is numbered is decided inside Run.
      System.Data.DataTable l_result = CSqlServerDataQueryAcess.Instance().Run("vo_ContractMaterialPlan_OtherModule",
                                                                                l_sqlstr_where.ToString(),
                                                                                l_sqlstr_col.ToString(),
                                                                                v_sort,
                                                                                v_pagesize,
                                                                                v_pageindex,
                                                                                v_connection,
                                                                                ref o_allrecord_cnt);

            // Returns Run's table unchanged. o_allrecord_cnt holds whatever Run left in it, or
            // zero if Run did not change it.
            return  l_result;
        }
        #endregion
    }
}
