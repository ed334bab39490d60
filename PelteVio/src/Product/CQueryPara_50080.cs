/*
 * Describes the columns of the v_Product_Materials view and turns registered show and where
 * parameters into SQL Server queries against it. The static properties and the private constructor
 * build CTableColumn descriptors from the same name, type and ordinal values, and the constructor
 * also fills the inherited lookup tables with each column's display label. Callers get an object
 * from Instance, register conditions and output columns through the Add overloads, then call a
 * Query overload. The plain Query overloads assemble a complete select statement themselves, while
 * the paged ones pass bare column-list, condition and sort fragments to the data-access layer,
 * which pages the rows and reports the total count.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Text;
using System.Xml.Serialization;
using System.Collections;
using EvlaRa.WebAppPlat;
using EvlaRa.DataLib;


namespace PelteVio.Product
{
    public class CQueryPara_50080 : CQueryParaBase
    {
	    /// <summary>
	    /// Each static column property builds a new CTableColumn on every read, so two reads return
	    /// two distinct objects; its arguments match the entry the constructor stores in _list
	    /// under the same name.
	    /// </summary>
	    public static CTableColumn ID
	    {
	        get
	        {
	            return new CTableColumn("ID", "","Int",1);
	        }
	    }
	    public static CTableColumn ProductID
	    {
	        get
	        {
	            return new CTableColumn("ProductID", "","Int",2);
	        }
	    }
	    public static CTableColumn PartsType
	    {
	        get
	        {
	            return new CTableColumn("PartsType", "","Int",3);
	        }
	    }
	    public static CTableColumn SpecID
	    {
	        get
	        {
	            return new CTableColumn("SpecID", "","Int",4);
	        }
	    }
	    public static CTableColumn PartsSpecID
	    {
	        get
	        {
	            return new CTableColumn("PartsSpecID", "","Int",5);
	        }
	    }
	    public static CTableColumn ProductRatio
	    {
	        get
	        {
	            return new CTableColumn("ProductRatio", "","Int",6);
	        }
	    }
	    public static CTableColumn PartsRatio
	    {
	        get
	        {
	            return new CTableColumn("PartsRatio", "","Decimal",7);
	        }
	    }
	    public static CTableColumn CostPrice
	    {
	        get
	        {
	            return new CTableColumn("CostPrice", "","Decimal",8);
	        }
	    }
	    public static CTableColumn PartsUnit
	    {
	        get
	        {
	            return new CTableColumn("PartsUnit", "","VarChar",10);
	        }
	    }
	    public static CTableColumn VersionNo
	    {
	        get
	        {
	            return new CTableColumn("VersionNo", "","Int",11);
	        }
	    }
	    public static CTableColumn LastVersionNo
	    {
	        get
	        {
	            return new CTableColumn("LastVersionNo", "","Int",12);
	        }
	    }
	    public static CTableColumn RecGUID
	    {
	        get
	        {
	            return new CTableColumn("RecGUID", "","Char",13);
	        }
	    }
	    public static CTableColumn ProductSpecGuid
	    {
	        get
	        {
	            return new CTableColumn("ProductSpecGuid", "","Char",13);
	        }
	    }
	    public static CTableColumn EditTime
	    {
	        get
	        {
	            return new CTableColumn("EditTime", "","DateTime",14);
	        }
	    }
	    public static CTableColumn IsWriteHistory
	    {
	        get
	        {
	            return new CTableColumn("IsWriteHistory", "","Char",15);
	        }
	    }
	    public static CTableColumn SortID
	    {
	        get
	        {
	            return new CTableColumn("SortID", "","Int",16);
	        }
	    }
	    public static CTableColumn Status
	    {
	        get
	        {
	            return new CTableColumn("Status", "","Char",17);
	        }
	    }
	    public static CTableColumn GoodsCode
	    {
	        get
	        {
	            return new CTableColumn("GoodsCode", "","VarChar",18);
	        }
	    }
	    public static CTableColumn GoodsCName
	    {
	        get
	        {
	            return new CTableColumn("GoodsCName", "","VarChar",19);
	        }
	    }
	    public static CTableColumn GoodsEName
	    {
	        get
	        {
	            return new CTableColumn("GoodsEName", "","VarChar",20);
	        }
	    }
	    public static CTableColumn CustGoodsCode
	    {
	        get
	        {
	            return new CTableColumn("CustGoodsCode", "","VarChar",21);
	        }
	    }
	    public static CTableColumn SpecNo
	    {
	        get
	        {
	            return new CTableColumn("SpecNo", "","VarChar",22);
	        }
	    }
	    public static CTableColumn ProductSpecID
	    {
	        get
	        {
	            return new CTableColumn("ProductSpecID", "","Int",23);
	        }
	    }
	    public static CTableColumn SupplyerID
	    {
	        get
	        {
	            return new CTableColumn("SupplyerID", "","Int",24);
	        }
	    }
	    public static CTableColumn SupplyerName
	    {
	        get
	        {
	            return new CTableColumn("SupplyerName", "","VarChar",25);
	        }
	    }
	    public static CTableColumn TypeName
	    {
	        get
	        {
	            return new CTableColumn("TypeName", "","VarChar",26);
	        }
	    }
	    public static CTableColumn PartsImageID
	    {
	        get
	        {
	            return new CTableColumn("PartsImageID", "","Int",27);
	        }
	    }
	    public static CTableColumn SpecCustGoodsCode
	    {
	        get
	        {
	            return new CTableColumn("SpecCustGoodsCode", "","VarChar",28);
	        }
	    }
	    public static CTableColumn GoodsSpec
	    {
	        get
	        {
	            return new CTableColumn("GoodsSpec", "","VarChar",29);
	        }
	    }

        /// <summary>
        /// Private, so Instance is the only way to create an object; every instance rebuilds all
        /// three column tables from scratch.
        /// </summary>
        private CQueryPara_50080()
        {
            // The Add overloads push their parameters into this collection.
            _propertycollection = CQueryParaCollection.Instance();
			// _list maps a column name to its CTableColumn descriptor, _column_list maps it to a
			// display label, and _arraylist keeps the names in declaration order, which the
			// hashtables do not preserve.
			_list = new Hashtable();
            _column_list = new Hashtable();
            _arraylist = new System.Collections.ArrayList();
            _viewname = "v_Product_Materials";

            // Each column is written to all three tables in the same step; Hashtable.Add throws
            // ArgumentException on a repeated key, so adding a name twice here fails when the
            // object is constructed.
            _arraylist.Add("ID");
            _column_list.Add("ID", "ID");
            _list.Add ("ID", new CTableColumn("ID", "","Int",1));
            _arraylist.Add("ProductID");
            _column_list.Add("ProductID", "产品ID");
            _list.Add ("ProductID", new CTableColumn("ProductID", "","Int",2));
            _arraylist.Add("PartsType");
            _column_list.Add("PartsType", "类型");
            _list.Add ("PartsType", new CTableColumn("PartsType", "","Int",3));
            _arraylist.Add("SpecID");
            _column_list.Add("SpecID", "产品规格ID");
            _list.Add ("SpecID", new CTableColumn("SpecID", "","Int",4));
            _arraylist.Add("PartsSpecID");
            _column_list.Add("PartsSpecID", "配件规格ID");
            _list.Add ("PartsSpecID", new CTableColumn("PartsSpecID", "","Int",5));
            _arraylist.Add("ProductRatio");
            _column_list.Add("ProductRatio", "成品数量");
            _list.Add ("ProductRatio", new CTableColumn("ProductRatio", "","Int",6));
            _arraylist.Add("PartsRatio");
            _column_list.Add("PartsRatio", "配件数量");
            _list.Add ("PartsRatio", new CTableColumn("PartsRatio", "","Decimal",7));
            _arraylist.Add("CostPrice");
            _column_list.Add("CostPrice", "成本价");
            _list.Add ("CostPrice", new CTableColumn("CostPrice", "","Decimal",8));
            _arraylist.Add("PartsUnit");
            _column_list.Add("PartsUnit", "单位");
            _list.Add ("PartsUnit", new CTableColumn("PartsUnit", "","VarChar",10));
            _arraylist.Add("VersionNo");
            _column_list.Add("VersionNo", "版本号");
            _list.Add ("VersionNo", new CTableColumn("VersionNo", "","Int",11));
            _arraylist.Add("LastVersionNo");
            _column_list.Add("LastVersionNo", "上个版本号");
            _list.Add ("LastVersionNo", new CTableColumn("LastVersionNo", "","Int",12));
            _arraylist.Add("RecGUID");
            _column_list.Add("RecGUID", "GUID");
            _list.Add ("RecGUID", new CTableColumn("RecGUID", "","Char",13));
            _arraylist.Add("ProductSpecGuid");
            _column_list.Add("ProductSpecGuid", "产品自身Guid");
            _list.Add ("ProductSpecGuid", new CTableColumn("ProductSpecGuid", "","Char",13));
            _arraylist.Add("EditTime");
            _column_list.Add("EditTime", "修改版本时间");
            _list.Add ("EditTime", new CTableColumn("EditTime", "","DateTime",14));
            _arraylist.Add("IsWriteHistory");
            // IsWriteHistory is the one column registered with an empty display label.
            _column_list.Add("IsWriteHistory", "");
            _list.Add ("IsWriteHistory", new CTableColumn("IsWriteHistory", "","Char",15));
            _arraylist.Add("SortID");
            _column_list.Add("SortID", "排序");
            _list.Add ("SortID", new CTableColumn("SortID", "","Int",16));
            _arraylist.Add("Status");
            _column_list.Add("Status", "状态");
            _list.Add ("Status", new CTableColumn("Status", "","Char",17));
            _arraylist.Add("GoodsCode");
            _column_list.Add("GoodsCode", "产品编码");
            _list.Add ("GoodsCode", new CTableColumn("GoodsCode", "","VarChar",18));
            _arraylist.Add("GoodsCName");
            _column_list.Add("GoodsCName", "中文名称");
            _list.Add ("GoodsCName", new CTableColumn("GoodsCName", "","VarChar",19));
            _arraylist.Add("GoodsEName");
            _column_list.Add("GoodsEName", "英文名称");
            _list.Add ("GoodsEName", new CTableColumn("GoodsEName", "","VarChar",20));
            _arraylist.Add("CustGoodsCode");
            _column_list.Add("CustGoodsCode", "客户货号");
            _list.Add ("CustGoodsCode", new CTableColumn("CustGoodsCode", "","VarChar",21));
            _arraylist.Add("SpecNo");
            _column_list.Add("SpecNo", "规格编码");
            _list.Add ("SpecNo", new CTableColumn("SpecNo", "","VarChar",22));
            _arraylist.Add("ProductSpecID");
            _column_list.Add("ProductSpecID", "产品规格ID");
            _list.Add ("ProductSpecID", new CTableColumn("ProductSpecID", "","Int",23));
            _arraylist.Add("SupplyerID");
            _column_list.Add("SupplyerID", "供应商ID");
            _list.Add ("SupplyerID", new CTableColumn("SupplyerID", "","Int",24));
            _arraylist.Add("SupplyerName");
            _column_list.Add("SupplyerName", "供应商名称");
            _list.Add ("SupplyerName", new CTableColumn("SupplyerName", "","VarChar",25));
            _arraylist.Add("TypeName");
            _column_list.Add("TypeName", "所属类别");
            _list.Add ("TypeName", new CTableColumn("TypeName", "","VarChar",26));
            _arraylist.Add("PartsImageID");
            _column_list.Add("PartsImageID", "图片ID");
            _list.Add ("PartsImageID", new CTableColumn("PartsImageID", "","Int",27));
            _arraylist.Add("SpecCustGoodsCode");
            _column_list.Add("SpecCustGoodsCode", "规格客户货号");
            _list.Add ("SpecCustGoodsCode", new CTableColumn("SpecCustGoodsCode", "","VarChar",28));
            _arraylist.Add("GoodsSpec");
            _column_list.Add("GoodsSpec", "规格说明");
            _list.Add ("GoodsSpec", new CTableColumn("GoodsSpec", "","VarChar",29));
        }

        /// <summary>
        /// Returns a fresh object on every call, so parameters added to one instance stay with that
        /// instance.
        /// </summary>
        public static CQueryPara_50080 Instance()
        {
            return new CQueryPara_50080();
        }

        /// <summary>
        /// Registers a filter condition: the column, the value text and the comparison later become
        /// one "column operator value" term of the where clause.
        /// </summary>
        public override void Add(CTableColumn v_columnname, string v_columnvalue, OperationMark v_operation)
        {
            _propertycollection.Add(CQueryWherePara.Instance(v_columnname, v_columnvalue, v_operation));
        }

        /// <summary>
        /// The integer is cast straight to OperationMark; C# allows any int in that cast, so a
        /// number that names no defined member is passed on unchanged.
        /// </summary>
        public override void Add(CTableColumn v_columnname, string v_columnvalue, int v_operation)
        {
            _propertycollection.Add(CQueryWherePara.Instance(v_columnname, v_columnvalue, (OperationMark)v_operation));
        }

        /// <summary>
        /// Registers an output column together with the alias it is selected as.
        /// </summary>
        public override void Add(CTableColumn v_columnname, string v_showcolumname)
        {
            _propertycollection.Add(CQueryShowPara.Instance(v_columnname, v_showcolumname));
        }

        /// <summary>
        /// Registers an output column without giving an alias.
        /// </summary>
        public override void Add(CTableColumn v_columnname)
        {
            _propertycollection.Add(CQueryShowPara.Instance(v_columnname));
        }

        
        /// <summary>
        /// Opens nothing itself: it creates a connection from the current environment's connection
        /// string, delegates to the connection-taking overload, and disposes the connection when
        /// that call returns.
        /// </summary>
        public override DataTable Query(String v_sort)
        {
           
           using( SqlConnection conn = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
	        {
                return Query(v_sort,conn);
			}
        }

        /// <summary>
        /// Builds a full statement of the form "select ... from v_Product_Materials with (nolock)
        /// where ... &lt;v_sort&gt;" and runs it on the given connection. v_sort is appended
        /// verbatim after a space, so it must be a complete clause such as "order by SortID" or an
        /// empty string.
        /// </summary>
        public override DataTable Query(String v_sort, SqlConnection v_connection)
        {
           System.Text.StringBuilder Sql_show = new System.Text.StringBuilder();
           System.Text.StringBuilder Sql_where = new System.Text.StringBuilder();
            String[] ShowKeys = ParaDescription.ShowKeys;
            String[] WhereKeys = ParaDescription.WhereKeys;
           
            // With no show parameters every view column is returned.
            if(ShowKeys.Length > 0)//判断查询出来的列名
            {
                Sql_show.Append("select ");
                for (int i = 0; i < ShowKeys.Length; i++)
                {
                   CQueryShowPara para = ParaDescription.GetShowPara(ShowKeys[i]);
                   // Each show parameter adds "Name as Alias," to the list, e.g. ProductID with
                   // alias Pid gives "ProductID as Pid,".
                   Sql_show.Append(para.ColumName.Name + " as " + para.ShowColumName + ",");
                }
                // Drops the trailing comma left by the last entry.
                Sql_show.Remove(Sql_show.Length - 1, 1);
                // The nolock table hint lets SQL Server read without taking shared locks, so rows
                // being changed by other transactions can be returned.
                Sql_show.Append(" from v_Product_Materials with (nolock) ");
            }
            else
            {
               Sql_show.Append("select * from v_Product_Materials with (nolock) ");
             }   

           // Conditions are joined with "and" only; there is no way to express "or" between
           // registered conditions.
           if (WhereKeys.Length > 0)
            {
               Sql_where.Append(" where ");
              
               for (int i = 0; i < WhereKeys.Length; i++)
               {
                   // ColumValue is inserted exactly as given, with no quoting or escaping added,
                   // so text and date values must already carry their own quotes, e.g. "'A'" for a
                   // Char column.
                   CQueryWherePara para = ParaDescription.GetWherePara(WhereKeys[i]);
                   //根据查询条件进行查询
                   Sql_where.Append(para.ColumName.Name + " " + ConvertClass.ConvertOperationMark(para.Operation) + " " + para.ColumValue + " and ");
               }
               // Each term ends in " and "; removing the last four characters strips "and " and
               // leaves a single trailing space, e.g. "ProductID = 5 and Status = 'A' " for two
               // terms.
               Sql_where.Remove(Sql_where.Length - 4, 4);
            }

           // OtherWhere is free SQL appended after the registered conditions; it is trimmed here,
           // so it must not be null or Trim throws.
           if (this.OtherWhere.Trim() != "")
           {
               if (Sql_where.Length > 0)
               {
                   // Joined with "and" when registered conditions exist, otherwise it starts the
                   // where clause itself.
                   Sql_where.Append(" and " + this.OtherWhere);
               }
               else
               {
                   Sql_where.Append(" where " + this.OtherWhere);

               }
           }

           // The show part, the where part and the sort clause are concatenated into one command
           // text; with no parameters and an empty sort this runs "select * from
           // v_Product_Materials with (nolock)" followed only by spaces.
           DataTable dt = DataComponent.SqlServer.CSqlServerDataQueryAcess.Instance().Run(Sql_show.ToString() + Sql_where.ToString() + " " + v_sort, v_connection);
           return dt;
        }

        /// <summary>
        /// Connection-owning wrapper for the paged query; the connection is disposed once the inner
        /// call returns its page and count.
        /// </summary>
        public override DataTable Query(int v_pagesize,int v_pageindex,String v_sort ,OrderDirection v_orderdirection,out  Int32 o_allrecord_cnt)
        {
            o_allrecord_cnt = 0;
            using( SqlConnection v_connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
		    {
               return Query(v_pagesize,v_pageindex,v_sort,v_orderdirection,out o_allrecord_cnt,v_connection);
		    }
        }

        /// <summary>
        /// Unlike the plain overload, this one builds only fragments without the select, from or
        /// where keywords and hands them, with the view name, page size and page index, to Run,
        /// which fills o_allrecord_cnt with the total row count.
        /// </summary>
        public override DataTable Query(int v_pagesize, int v_pageindex, String v_sort, OrderDirection v_orderdirection, out Int32 o_allrecord_cnt, SqlConnection v_connection)
        {
            // The count is passed to Run by ref, so it must be definitely assigned before that
            // call.
            o_allrecord_cnt = 0;
             // Direction is applied by appending a keyword to v_sort, so here v_sort is expected
             // to be column text without its own direction, e.g. "SortID" with desc becomes
             // "SortID desc"; none leaves it as given.
             if (v_orderdirection != OrderDirection.none)
            {
                if (v_orderdirection == OrderDirection.desc)
                {
                  v_sort += " desc";
                }
                else
                {
                   v_sort += " asc";
                }
             }

            System.Text.StringBuilder Sql_show = new System.Text.StringBuilder();
            System.Text.StringBuilder Sql_where = new System.Text.StringBuilder();
            String[] ShowKeys = ParaDescription.ShowKeys;
            String[] WhereKeys = ParaDescription.WhereKeys;
           
            if(ShowKeys.Length > 0)//判断查询出来的列名
            {
                // Same "Name as Alias" list as the plain query, but without the select keyword or
                // the from clause.
                for (int i = 0; i < ShowKeys.Length; i++)
                {
                   CQueryShowPara para = ParaDescription.GetShowPara(ShowKeys[i]);
                   Sql_show.Append(para.ColumName.Name + " as " + para.ShowColumName + ",");
                }
                Sql_show.Remove(Sql_show.Length - 1, 1);
            }
            else
            {
               // A bare asterisk stands for all columns when nothing was registered.
               Sql_show.Append("*");
            }   
            // Terms are joined with "and", and the last four characters are removed exactly as in
            // the plain query, leaving one trailing space.
            if (WhereKeys.Length > 0)
            {
              
               
               for (int i = 0; i < WhereKeys.Length; i++)
               {
                   CQueryWherePara para = ParaDescription.GetWherePara(WhereKeys[i]);
                   //根据查询条件进行查询
                   Sql_where.Append(para.ColumName.Name + " " + ConvertClass.ConvertOperationMark(para.Operation) + " " + para.ColumValue + " and ");
               }
               Sql_where.Remove(Sql_where.Length - 4, 4);
            }

           // OtherWhere must be non-null here as well; it is joined with "and" after existing
           // terms.
           if (this.OtherWhere.Trim() != "")
           {
               if (Sql_where.Length > 0)
               {
                   Sql_where.Append(" and " + this.OtherWhere);
               }
               else
               {
                   // With no registered conditions the free SQL becomes the whole condition
                   // fragment, with no "where" prefix added, unlike the plain query.
                   Sql_where.Append(this.OtherWhere);
               }
           }

               // The condition fragment may be empty when neither registered conditions nor
               // OtherWhere are present; Run then receives an empty string for it.
               DataTable dt = DataComponent.SqlServer.CSqlServerDataQueryAcess.Instance().Run("v_Product_Materials",Sql_where.ToString(), Sql_show.ToString(), v_sort,v_pagesize, v_pageindex,v_connection,ref o_allrecord_cnt);
               return dt;                   
        }
       
     }
}
