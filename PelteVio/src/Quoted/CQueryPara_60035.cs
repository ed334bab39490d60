/*
 * Builds and runs SELECT queries over vs_Quoted_Parts, a 24-column source of quote part rows with
 * ids, ratios, prices, version numbers, GUID-like keys, goods codes and names. Static properties
 * hand out column descriptors. The private constructor registers the same columns with display
 * captions. Instance creates fresh objects that collect show columns and where conditions through
 * the Add overloads, and the Query overloads turn these, plus OtherWhere, into SQL. The non-paged
 * path sends one complete statement. The paged path sends separate parts for the data layer to
 * assemble and count.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Data.SqlClient;
using System.Data;
using EvlaRa.DataLib;
using DataComponent.SqlServer;
using EvlaRa.WebAppPlat;
using System.Collections;

namespace PelteVio.Quoted
{
    /// <summary>
    /// VELBELIO_Quoted_Parts       报价配件表
    /// </summary>
    public class CQueryPara_60035 : CQueryParaBase
    {
        
                        /// <summary> 
        /// ID       int
        /// </summary>
		static public CTableColumn ID
		{
			// Each getter creates a new CTableColumn on every read, carrying the column name, an
			// empty second argument, the SQL type text and a position number. The position numbers
			// run 1 to 24 in the order of the properties.
			get { return  new CTableColumn("ID", "", "Int", 1); }	
		}
        
                        /// <summary> 
        /// ModuleID       int
        /// </summary>
		static public CTableColumn ModuleID
		{
			// Returns the same descriptor values that the constructor stores under "ModuleID" in
			// _list.
			get { return  new CTableColumn("ModuleID", "", "Int", 2); }	
		}
        
                        /// <summary> 
        /// SourceMainID       int
        /// </summary>
		static public CTableColumn SourceMainID
		{
			// Ordinal 3. Like every property here, its type text and ordinal must match the
			// constructor entry for the same name.
			get { return  new CTableColumn("SourceMainID", "", "Int", 3); }	
		}
        
                        /// <summary> 
        /// PartsType       int
        /// </summary>
		static public CTableColumn PartsType
		{
			get { return  new CTableColumn("PartsType", "", "Int", 4); }	
		}
        
                        /// <summary> 
        /// SpecID       int
        /// </summary>
		static public CTableColumn SpecID
		{
			get { return  new CTableColumn("SpecID", "", "Int", 5); }	
		}
        
                        /// <summary> 
        /// PartsSpecID       int
        /// </summary>
		static public CTableColumn PartsSpecID
		{
			get { return  new CTableColumn("PartsSpecID", "", "Int", 6); }	
		}
        
                        /// <summary> 
        /// ProductRatio       int
        /// </summary>
		static public CTableColumn ProductRatio
		{
			get { return  new CTableColumn("ProductRatio", "", "Int", 7); }	
		}
        
                        /// <summary> 
        /// PartsRatio       decimal
        /// </summary>
		static public CTableColumn PartsRatio
		{
			// PartsRatio is typed Decimal, unlike ProductRatio's Int. A condition value for it is
			// pasted into the SQL as written, for example 1.5 without quotes.
			get { return  new CTableColumn("PartsRatio", "", "Decimal", 8); }	
		}
        
                        /// <summary> 
        /// CostPrice       decimal
        /// </summary>
		static public CTableColumn CostPrice
		{
			// CostPrice is also Decimal. Condition values for it must be numeric literals, such as
			// 12.80.
			get { return  new CTableColumn("CostPrice", "", "Decimal", 9); }	
		}
        
                        /// <summary> 
        /// PartsUnit       varchar
        /// </summary>
		static public CTableColumn PartsUnit
		{
			// A VarChar column, so a condition value needs quotes inside the string, for example
			// 'pcs'.
			get { return  new CTableColumn("PartsUnit", "", "VarChar", 10); }	
		}
        
                        /// <summary> 
        /// VersionNo       int
        /// </summary>
		static public CTableColumn VersionNo
		{
			get { return  new CTableColumn("VersionNo", "", "Int", 11); }	
		}
        
                        /// <summary> 
        /// LastVersionNo       int
        /// </summary>
		static public CTableColumn LastVersionNo
		{
			get { return  new CTableColumn("LastVersionNo", "", "Int", 12); }	
		}
        
                        /// <summary> 
        /// RecGUID       char
        /// </summary>
		static public CTableColumn RecGUID
		{
			// Char-typed. Quoted values are compared as fixed-length char data by SQL Server,
			// which ignores trailing padding in equality comparisons.
			get { return  new CTableColumn("RecGUID", "", "Char", 13); }	
		}
        
                        /// <summary> 
        /// PartGUID       char
        /// </summary>
		static public CTableColumn PartGUID
		{
			get { return  new CTableColumn("PartGUID", "", "Char", 14); }	
		}
        
                        /// <summary> 
        /// EditTime       datetime
        /// </summary>
		static public CTableColumn EditTime
		{
			// DateTime-typed. A condition value must be a quoted date literal that SQL Server can
			// convert, such as '2020-01-31'.
			get { return  new CTableColumn("EditTime", "", "DateTime", 15); }	
		}
        
                        /// <summary> 
        /// SortID       int
        /// </summary>
		static public CTableColumn SortID
		{
			get { return  new CTableColumn("SortID", "", "Int", 16); }	
		}
        
                        /// <summary> 
        /// Status       char
        /// </summary>
		static public CTableColumn Status
		{
			// Status has ordinal 17 here but 4 in the contract query class. Ordinals are per
			// class, not shared.
			get { return  new CTableColumn("Status", "", "Char", 17); }	
		}
        
                        /// <summary> 
        /// GoodsCode       varchar
        /// </summary>
		static public CTableColumn GoodsCode
		{
			get { return  new CTableColumn("GoodsCode", "", "VarChar", 18); }	
		}
        
                        /// <summary> 
        /// GoodsCName       varchar
        /// </summary>
		static public CTableColumn GoodsCName
		{
			get { return  new CTableColumn("GoodsCName", "", "VarChar", 19); }	
		}
        
                        /// <summary> 
        /// GoodsEName       varchar
        /// </summary>
		static public CTableColumn GoodsEName
		{
			get { return  new CTableColumn("GoodsEName", "", "VarChar", 20); }	
		}
        
                        /// <summary> 
        /// CustGoodsCode       varchar
        /// </summary>
		static public CTableColumn CustGoodsCode
		{
			get { return  new CTableColumn("CustGoodsCode", "", "VarChar", 21); }	
		}
        
                        /// <summary> 
        /// SpecNo       varchar
        /// </summary>
		static public CTableColumn SpecNo
		{
			get { return  new CTableColumn("SpecNo", "", "VarChar", 22); }	
		}
        
                        /// <summary> 
        /// QuotedProductID       int
        /// </summary>
		static public CTableColumn QuotedProductID
		{
			get { return  new CTableColumn("QuotedProductID", "", "Int", 23); }	
		}
        
                        /// <summary> 
        /// TypeName       varchar
        /// </summary>
		static public CTableColumn TypeName
		{
			// TypeName is the last column, ordinal 24. A new column would take the next ordinal
			// and needs a matching constructor entry.
			get { return  new CTableColumn("TypeName", "", "VarChar", 24); }	
		}
        
        
        /// <summary>
        /// The constructor is private, so objects are made only through Instance. It fills the
        /// three lookup collections in property order.
        /// </summary>
        private CQueryPara_60035()
        {
		    // _propertycollection receives every Add call. The three collections below hold the
		    // fixed column metadata.
		    _propertycollection = CQueryParaCollection.Instance();
            _list = new Hashtable();
            _column_list = new Hashtable();
            _arraylist = new ArrayList();
                                    // Only the paged Query reads _viewname. The non-paged Query
                                    // hard-codes vs_Quoted_Parts, so both must stay in step.
                                    _viewname = "vs_Quoted_Parts";
                                                // Registration of a column: its name goes into
                                                // _arraylist to keep the order, its display caption
                                                // into _column_list, and a descriptor matching the
                                                // ID property into _list.
                                                _arraylist.Add("ID");
                    // For this column the caption is simply the column name.
                    _column_list.Add("ID" , "ID");
                    _list.Add("ID" , new CTableColumn("ID", "", "Int", 1));
                                                _arraylist.Add("ModuleID");
                    _column_list.Add("ModuleID" , "模块ID");
                    _list.Add("ModuleID" , new CTableColumn("ModuleID", "", "Int", 2));
                                                _arraylist.Add("SourceMainID");
                    _column_list.Add("SourceMainID" , "主表ID");
                    _list.Add("SourceMainID" , new CTableColumn("SourceMainID", "", "Int", 3));
                                                _arraylist.Add("PartsType");
                    _column_list.Add("PartsType" , "类型");
                    _list.Add("PartsType" , new CTableColumn("PartsType", "", "Int", 4));
                                                _arraylist.Add("SpecID");
                    _column_list.Add("SpecID" , "产品规格ID");
                    _list.Add("SpecID" , new CTableColumn("SpecID", "", "Int", 5));
                                                _arraylist.Add("PartsSpecID");
                    _column_list.Add("PartsSpecID" , "配件规格ID");
                    _list.Add("PartsSpecID" , new CTableColumn("PartsSpecID", "", "Int", 6));
                                                _arraylist.Add("ProductRatio");
                    _column_list.Add("ProductRatio" , "成品数量");
                    _list.Add("ProductRatio" , new CTableColumn("ProductRatio", "", "Int", 7));
                                                _arraylist.Add("PartsRatio");
                    _column_list.Add("PartsRatio" , "配件数量");
                    // The descriptor repeats the Decimal type and ordinal 8 from the PartsRatio
                    // property. The two must agree if either changes.
                    _list.Add("PartsRatio" , new CTableColumn("PartsRatio", "", "Decimal", 8));
                                                _arraylist.Add("CostPrice");
                    _column_list.Add("CostPrice" , "成本价");
                    _list.Add("CostPrice" , new CTableColumn("CostPrice", "", "Decimal", 9));
                                                _arraylist.Add("PartsUnit");
                    _column_list.Add("PartsUnit" , "单位");
                    _list.Add("PartsUnit" , new CTableColumn("PartsUnit", "", "VarChar", 10));
                                                _arraylist.Add("VersionNo");
                    _column_list.Add("VersionNo" , "版本号");
                    _list.Add("VersionNo" , new CTableColumn("VersionNo", "", "Int", 11));
                                                _arraylist.Add("LastVersionNo");
                    _column_list.Add("LastVersionNo" , "上个版本号");
                    _list.Add("LastVersionNo" , new CTableColumn("LastVersionNo", "", "Int", 12));
                                                _arraylist.Add("RecGUID");
                    _column_list.Add("RecGUID" , "上一级GUID");
                    // The Char type here matches the RecGUID property.
                    _list.Add("RecGUID" , new CTableColumn("RecGUID", "", "Char", 13));
                                                _arraylist.Add("PartGUID");
                    _column_list.Add("PartGUID" , "自身GUID");
                    _list.Add("PartGUID" , new CTableColumn("PartGUID", "", "Char", 14));
                                                _arraylist.Add("EditTime");
                    _column_list.Add("EditTime" , "修改版本时间");
                    // EditTime is the only DateTime column registered.
                    _list.Add("EditTime" , new CTableColumn("EditTime", "", "DateTime", 15));
                                                _arraylist.Add("SortID");
                    _column_list.Add("SortID" , "排序序号");
                    _list.Add("SortID" , new CTableColumn("SortID", "", "Int", 16));
                                                _arraylist.Add("Status");
                    _column_list.Add("Status" , "状态");
                    _list.Add("Status" , new CTableColumn("Status", "", "Char", 17));
                                                _arraylist.Add("GoodsCode");
                    _column_list.Add("GoodsCode" , "产品编码");
                    _list.Add("GoodsCode" , new CTableColumn("GoodsCode", "", "VarChar", 18));
                                                _arraylist.Add("GoodsCName");
                    _column_list.Add("GoodsCName" , "中文名称");
                    _list.Add("GoodsCName" , new CTableColumn("GoodsCName", "", "VarChar", 19));
                                                _arraylist.Add("GoodsEName");
                    _column_list.Add("GoodsEName" , "英文名称");
                    _list.Add("GoodsEName" , new CTableColumn("GoodsEName", "", "VarChar", 20));
                                                _arraylist.Add("CustGoodsCode");
                    _column_list.Add("CustGoodsCode" , "客户货号");
                    _list.Add("CustGoodsCode" , new CTableColumn("CustGoodsCode", "", "VarChar", 21));
                                                _arraylist.Add("SpecNo");
                    _column_list.Add("SpecNo" , "规格编码");
                    _list.Add("SpecNo" , new CTableColumn("SpecNo", "", "VarChar", 22));
                                                _arraylist.Add("QuotedProductID");
                    _column_list.Add("QuotedProductID" , "报价商品ID");
                    _list.Add("QuotedProductID" , new CTableColumn("QuotedProductID", "", "Int", 23));
                                                _arraylist.Add("TypeName");
                    _column_list.Add("TypeName" , "类型名称");
                    // Because Hashtable.Add throws on duplicate keys, adding a second entry named
                    // TypeName, or any repeated name, would make construction fail.
                    _list.Add("TypeName" , new CTableColumn("TypeName", "", "VarChar", 24));
                     
        }

        static public CQueryPara_60035 Instance()
        {
            // A new object per call means each query starts with its own condition set instead of
            // inheriting one from an earlier query.
            return new CQueryPara_60035();
        }
        /// <summary>
        /// 添加查询条件
        /// </summary>
        public override void Add(CTableColumn v_columnname, string v_columnvalue, OperationMark v_operation)
        {
            // Registers a filter. The value string is later concatenated into the SQL unchanged,
            // so quoting and formatting of the literal are up to the caller.
            _propertycollection.Add(CQueryWherePara.Instance(v_columnname, v_columnvalue, v_operation));
        }

        /// <summary>
        /// 添加查询条件
        /// </summary>
        public override void Add(CTableColumn v_columnname, string v_columnvalue, int v_operation)
        {
            // An integer operator code is cast straight to OperationMark. A value that matches no
            // member is not rejected here.
            _propertycollection.Add(CQueryWherePara.Instance(v_columnname, v_columnvalue, (OperationMark)v_operation));
        }
        /// <summary>
        /// 添加查询内容
        /// </summary>
        public override void Add(CTableColumn v_columnname, string v_showcolumname)
        {
            // Registers a display column whose alias follows "as" in the select list.
            _propertycollection.Add(CQueryShowPara.Instance(v_columnname, v_showcolumname));
        }
        /// <summary>
        /// 添加查询内容
        /// </summary>
        public override void Add(CTableColumn v_columnname)
        {
            // Registers a display column without an explicit alias.
            _propertycollection.Add(CQueryShowPara.Instance(v_columnname));
        }



        /// <summary>
        /// 执行查询 不分页
        /// </summary>
        public override DataTable Query(string v_sort)
        {
            // The connection string comes from CEnvironment. The using block disposes the
            // connection after the inner call returns its DataTable.
            using (SqlConnection l_cnn = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                return Query(v_sort, l_cnn);
            }
        }
        
        /// <summary>
        /// 执行查询 不分页
        /// </summary>
        public override DataTable Query(string v_sort, SqlConnection v_connection)
        {
            StringBuilder l_query = new StringBuilder();
            StringBuilder l_where = new StringBuilder();

            string[] l_showkeys = ParaDescription.ShowKeys;
            string[] l_wherekeys = ParaDescription.WhereKeys;

            // With no show columns registered, the query becomes select * over the whole view.
            if (l_showkeys.Length > 0)
            {
                l_query.Append("select ");
                for (int i = 0; i < l_showkeys.Length; i++)
                {
                    CQueryShowPara l_queryPara = ParaDescription.GetShowPara(l_showkeys[i]);
                    // For example, GoodsCode with the display name Code appends "GoodsCode as
                    // Code,". The trailing comma is removed after the loop.
                    l_query.Append(l_queryPara.ColumName.Name + " as " + l_queryPara.ShowColumName + ",");
                }
                l_query.Remove(l_query.Length - 1, 1);
                // The from clause carries the nolock table hint, so rows are read without taking
                // shared locks.
                l_query.Append(" from vs_Quoted_Parts with (nolock) ");
            }
            else
            {
                l_query.Append("select * from vs_Quoted_Parts with (nolock) ");
            }
            

            //添加where 条件
           if (l_wherekeys.Length > 0)
           {
               l_where.Append(" where ");
               for (int i = 0; i < l_wherekeys.Length; i++)
               {
                   CQueryWherePara l_wherepara = ParaDescription.GetWherePara(l_wherekeys[i]);
                   // Every condition is followed by " and ". With PartsType = 1 and SpecID = 7,
                   // the text is " where PartsType = 1 and SpecID = 7 and ".
                   l_where.Append(l_wherepara.ColumName.Name + " " + ConvertClass.ConvertOperationMark(l_wherepara.Operation) + " " + l_wherepara.ColumValue + " and ");
                }
               // Cutting four characters removes "and " and leaves " where PartsType = 1 and
               // SpecID = 7 " with its trailing space.
               l_where.Remove(l_where.Length - 4, 4);
            }
           //添加其它筛选条件
           if (OtherWhere.Trim() != "")
           {
               if (l_where.Length > 0)
               {
                   l_where.Append(" and " + OtherWhere);
               }
               else
               {
                   // With no registered conditions, OtherWhere opens the clause, so it gets its
                   // own " where ".
                   l_where.Append(" where " + OtherWhere);
               }
           }
           
            // v_sort follows a single space unchanged. It must be a full "order by ..." clause or
            // an empty string.
            DataTable reutrn_tb = CSqlServerDataQueryAcess.Instance().Run(l_query.ToString() + l_where.ToString() + " " + v_sort, v_connection);
            
            return reutrn_tb;
        }

        /// <summary>
        /// 执行分页查询
        /// </summary>
        public override DataTable Query(int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt)
        {
            // The inner call assigns o_allrecord_cnt in any case, so its value here is overwritten
            // on return.
            o_allrecord_cnt = 0;

            using (SqlConnection l_cnn = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                return Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt, l_cnn);
            }
        }
        


        /// <summary>
        /// 执行分页查询
        /// </summary>
        public override DataTable Query(int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt, SqlConnection v_connection)
        {
            // Passing the count by ref to Run requires it to be assigned first, so it starts at
            // zero.
            o_allrecord_cnt = 0;
            // A direction other than none is appended to v_sort. "SortID" with asc becomes "SortID
            // asc". With none, v_sort is passed as given.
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
            StringBuilder l_columns = new StringBuilder();
            StringBuilder l_where = new StringBuilder();

            string[] l_showkeys = ParaDescription.ShowKeys;
            string[] l_wherekeys = ParaDescription.WhereKeys;

            // The column list is built without "select", because Run receives the columns,
            // conditions and sort as separate arguments.
            if (l_showkeys.Length > 0)
            {
                for (int i = 0; i < l_showkeys.Length; i++)
                {
                    CQueryShowPara l_queryPara = ParaDescription.GetShowPara(l_showkeys[i]);
                    l_columns.Append(l_queryPara.ColumName.Name + " as " + l_queryPara.ShowColumName + ",");
                }
                l_columns.Remove(l_columns.Length - 1, 1);
            }
            else
            {
                // With no show columns, the column argument is just "*".
                l_columns.Append("*");
            }

            //添加where 条件
            if (l_wherekeys.Length > 0)
            {
                for (int i = 0; i < l_wherekeys.Length; i++)
                {
                    CQueryWherePara l_wherepara = ParaDescription.GetWherePara(l_wherekeys[i]);
                    l_where.Append(l_wherepara.ColumName.Name + " " + ConvertClass.ConvertOperationMark(l_wherepara.Operation) + " " + l_wherepara.ColumValue + " and ");
                }
                // No " where " prefix is written here. Run gets bare condition text such as
                // "PartsType = 1 and SpecID = 7 ".
                l_where.Remove(l_where.Length - 4, 4);
            }

            //添加其它筛选条件
            if (OtherWhere.Trim() != "")
            {
                if (l_where.Length > 0)
                {
                    l_where.Append(" and " + OtherWhere);
                }
                else
                {
                    // OtherWhere is also passed bare, matching the form of the registered
                    // conditions.
                    l_where.Append(OtherWhere);
                }
            }

            // Run receives the source name, conditions, columns, sort, page size and page index.
            // It reports the total record count through the ref argument, which reaches the caller
            // as o_allrecord_cnt.
            DataTable reutrn_tb = CSqlServerDataQueryAcess.Instance().Run(_viewname, l_where.ToString(), l_columns.ToString(), v_sort, v_pagesize, v_pageindex, v_connection, ref o_allrecord_cnt);

            return reutrn_tb;
        }

    }
}
