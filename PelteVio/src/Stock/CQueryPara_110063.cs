/*
 * Describes the columns of the V_Product_Supply view and builds SQL Server select statements over
 * it. Static properties hand out column descriptors. Callers pass these to the Add overloads,
 * which record either a where condition (column, value and operator) or a shown column (with an
 * optional alias) in _propertycollection. The Query overloads read the show and where keys through
 * ParaDescription and join them into select-list and where text, adding any OtherWhere text. They
 * run the result either as one full statement or as separate parts for paging through
 * CSqlServerDataQueryAcess. Overloads without a connection open their own and delegate to the ones
 * that take one.
 */
using System;
using System.Text;
using System.Data;

//外部引用
using System.Data.SqlClient;
using DataComponent.SqlServer;
using EvlaRa.DataLib;
using EvlaRa.WebAppPlat;


namespace PelteVio.Stock
{

    /// <summary>
    /// Each object keeps its own conditions and shown columns; the constructor is private, so
    /// objects come only from Instance.
    /// </summary>
    public class CQueryPara_110063 : CQueryParaBase
    {
        #region   获取检索列 User Code Begin 001

        /// <summary>
        /// Every getter builds a new CTableColumn from the column name, a second name, the SQL type
        /// name and an ordinal from 1 to 19. These arguments repeat the entries the constructor
        /// puts into _list, so a change here has to be mirrored there.
        /// </summary>
        public static CTableColumn ProductSupplyID
        {
            get { return new CTableColumn("ProductSupplyID", "", "Int", 1); }
        }

        public static CTableColumn ProductID
        {
            get { return new CTableColumn("ProductID", "", "Int", 2); }
        }

        public static CTableColumn IsDefault
        {
            get { return new CTableColumn("IsDefault", "", "Char", 3); }
        }

        public static CTableColumn SupplyerID
        {
            get { return new CTableColumn("SupplyerID", "", "Int", 4); }
        }

        public static CTableColumn SupplyerName
        {
            get { return new CTableColumn("SupplyerName", "", "VarChar", 5); }
        }

        public static CTableColumn SupplyGoodsCode
        {
            get { return new CTableColumn("SupplyGoodsCode", "", "VarChar", 6); }
        }

        public static CTableColumn StockDate
        {
            get { return new CTableColumn("StockDate", "", "DateTime", 7); }
        }

        public static CTableColumn MoneyKind
        {
            // MoneyKind is the only column in this class whose second argument is not empty; it
            // carries DictCurrency here and in its _list entry.
            get { return new CTableColumn("MoneyKind", "DictCurrency", "Int", 8); }
        }

        public static CTableColumn StockOpCode
        {
            get { return new CTableColumn("StockOpCode", "", "VarChar", 9); }
        }

        public static CTableColumn StockOpName
        {
            get { return new CTableColumn("StockOpName", "", "VarChar", 10); }
        }

        public static CTableColumn BuyPrice
        {
            get { return new CTableColumn("BuyPrice", "", "Decimal", 11); }
        }

        public static CTableColumn LinkName
        {
            get { return new CTableColumn("LinkName", "", "VarChar", 12); }
        }

        public static CTableColumn Memo
        {
            get { return new CTableColumn("Memo", "", "VarChar", 13); }
        }

        public static CTableColumn CreateDate
        {
            get { return new CTableColumn("CreateDate", "", "DateTime", 14); }
        }

        public static CTableColumn EditDate
        {
            get { return new CTableColumn("EditDate", "", "DateTime", 15); }
        }

        public static CTableColumn SortID
        {
            get { return new CTableColumn("SortID", "", "Int", 16); }
        }

        public static CTableColumn SpecID
        {
            get { return new CTableColumn("SpecID", "", "Int", 17); }
        }

        public static CTableColumn RecGUID
        {
            get { return new CTableColumn("RecGUID", "", "Char", 18); }
        }

        public static CTableColumn SupplyerShortName
        {
            get { return new CTableColumn("SupplyerShortName", "", "VarChar", 19); }
        }
        #endregion   获取检索列 User Code End 001

        #region   构造函数 User Code Begin 002

        private CQueryPara_110063()
        {
            #region   组合检索列 User Code Begin 003

            // The Hashtables and ArrayList are created fresh for each object; _propertycollection
            // receives everything the Add overloads record.
            _propertycollection = CQueryParaCollection.Instance();
            _list = new System.Collections.Hashtable();
            _column_list = new System.Collections.Hashtable();
            _arraylist = new System.Collections.ArrayList();

            // The Query methods write this same view name into their SQL text themselves, so
            // renaming the view means changing those places too.
            _viewname = "V_Product_Supply";
            // Each column adds three entries in step: its name to _arraylist in ordinal order, a
            // caption to _column_list and a descriptor to _list. Hashtable.Add throws
            // ArgumentException on a repeated key, so listing a column twice makes the constructor
            // fail.
            _arraylist.Add("ProductSupplyID");
            _column_list.Add("ProductSupplyID", "ProductSupplyID");
            _list.Add("ProductSupplyID", new CTableColumn("ProductSupplyID", "", "Int", 1));
            _arraylist.Add("ProductID");
            _column_list.Add("ProductID", "ProductID");
            _list.Add("ProductID", new CTableColumn("ProductID", "", "Int", 2));
            _arraylist.Add("IsDefault");
            // Most captions differ from the column name; ProductSupplyID, ProductID and SortID use
            // their own name as caption.
            _column_list.Add("IsDefault", "默认供应商");
            _list.Add("IsDefault", new CTableColumn("IsDefault", "", "Char", 3));
            _arraylist.Add("SupplyerID");
            _column_list.Add("SupplyerID", "供应厂商ID");
            _list.Add("SupplyerID", new CTableColumn("SupplyerID", "", "Int", 4));
            _arraylist.Add("SupplyerName");
            _column_list.Add("SupplyerName", "供应厂商");
            _list.Add("SupplyerName", new CTableColumn("SupplyerName", "", "VarChar", 5));
            _arraylist.Add("SupplyGoodsCode");
            _column_list.Add("SupplyGoodsCode", "厂商货号");
            _list.Add("SupplyGoodsCode", new CTableColumn("SupplyGoodsCode", "", "VarChar", 6));
            _arraylist.Add("StockDate");
            _column_list.Add("StockDate", "采购时间");
            _list.Add("StockDate", new CTableColumn("StockDate", "", "DateTime", 7));
            _arraylist.Add("MoneyKind");
            _column_list.Add("MoneyKind", "采购币种");
            _list.Add("MoneyKind", new CTableColumn("MoneyKind", "DictCurrency", "Int", 8));
            _arraylist.Add("StockOpCode");
            _column_list.Add("StockOpCode", "采购员");
            _list.Add("StockOpCode", new CTableColumn("StockOpCode", "", "VarChar", 9));
            _arraylist.Add("StockOpName");
            // StockOpName gets the same caption text as StockOpCode; keys stay unique because they
            // are the column names.
            _column_list.Add("StockOpName", "采购员");
            _list.Add("StockOpName", new CTableColumn("StockOpName", "", "VarChar", 10));
            _arraylist.Add("BuyPrice");
            _column_list.Add("BuyPrice", "采购价格");
            _list.Add("BuyPrice", new CTableColumn("BuyPrice", "", "Decimal", 11));
            _arraylist.Add("LinkName");
            _column_list.Add("LinkName", "联系人");
            _list.Add("LinkName", new CTableColumn("LinkName", "", "VarChar", 12));
            _arraylist.Add("Memo");
            _column_list.Add("Memo", "备注");
            _list.Add("Memo", new CTableColumn("Memo", "", "VarChar", 13));
            _arraylist.Add("CreateDate");
            _column_list.Add("CreateDate", "创建日期");
            _list.Add("CreateDate", new CTableColumn("CreateDate", "", "DateTime", 14));
            _arraylist.Add("EditDate");
            _column_list.Add("EditDate", "编辑日期");
            _list.Add("EditDate", new CTableColumn("EditDate", "", "DateTime", 15));
            _arraylist.Add("SortID");
            _column_list.Add("SortID", "SortID");
            _list.Add("SortID", new CTableColumn("SortID", "", "Int", 16));
            _arraylist.Add("SpecID");
            _column_list.Add("SpecID", "规格ID");
            _list.Add("SpecID", new CTableColumn("SpecID", "", "Int", 17));
            _arraylist.Add("RecGUID");
            _column_list.Add("RecGUID", "上一层GUID");
            _list.Add("RecGUID", new CTableColumn("RecGUID", "", "Char", 18));
            _arraylist.Add("SupplyerShortName");
            _column_list.Add("SupplyerShortName", "供应厂商简称");
            _list.Add("SupplyerShortName", new CTableColumn("SupplyerShortName", "", "VarChar", 19));

            #endregion   组合检索列 User Code End 003
        }

        #endregion   构造函数 User Code End 002

        #region   实例化 User Code Begin 004

        /// <summary>
        /// Returns a new object on every call; nothing is cached or shared between callers.
        /// </summary>
        public static CQueryPara_110063 Instance()
        {
            return new CQueryPara_110063();
        }

        #endregion   实例化 User Code End 004

        #region   添加检索条件 User Code Begin 005

        /// <summary>
        /// The Query methods concatenate the stored ColumValue into the SQL text without adding
        /// quotes, so the caller supplies the value in SQL literal form.
        /// </summary>
        public override void Add(CTableColumn v_columnname, string v_columnvalue, EvlaRa.DataLib.OperationMark v_operation)
        {
            _propertycollection.Add(CQueryWherePara.Instance(v_columnname, v_columnvalue, v_operation));
        }

        /// <summary>
        /// The integer is cast straight to OperationMark with no check, so it has to equal one of
        /// that enum's values.
        /// </summary>
        public override void Add(CTableColumn v_columnname, string v_columnvalue, int v_operation)
        {
            _propertycollection.Add(CQueryWherePara.Instance(v_columnname, v_columnvalue, (EvlaRa.DataLib.OperationMark)v_operation));
        }

        /// <summary>
        /// The alias given here is what the Query methods write after "as" in the select list.
        /// </summary>
        public override void Add(CTableColumn v_columnname, string v_showcolumname)
        {
            _propertycollection.Add(CQueryShowPara.Instance(v_columnname, v_showcolumname));
        }

        public override void Add(CTableColumn v_columnname)
        {
            _propertycollection.Add(CQueryShowPara.Instance(v_columnname));
        }

        #endregion   添加检索条件 User Code End 005
		
		#region   Query不带分页 User Code End 006

        /// <summary>
        /// A new SqlConnection is built from the current connection string. It is disposed when the
        /// using block ends, after the inner Query has returned its DataTable.
        /// </summary>
        public override DataTable Query(string v_sort)
        {
            using (SqlConnection connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                return Query(v_sort, connection);
            }
        }

        /// <summary>
        /// Builds one complete statement from the select list, the from clause and the where
        /// clause, then a space and v_sort exactly as passed. v_sort must therefore be empty or a
        /// complete trailing clause.
        /// </summary>
        public override DataTable Query(string v_sort, SqlConnection v_connection)
        {
            #region   Query应用代码 User Code Begin 007

            StringBuilder temp_select = new StringBuilder();
            StringBuilder temp_where = new StringBuilder();

            string[] showkeys = ParaDescription.ShowKeys;
            string[] wherekeys = ParaDescription.WhereKeys;

            // With shown columns the text becomes e.g. "select A as X,B as Y,", and the Remove
            // drops only that last comma. With none, every view column is returned.
            if (showkeys.Length > 0)
            {
                temp_select.Append("select ");
                for (int i = 0; i < showkeys.Length; i++)
                {
                    CQueryShowPara temp_showcolumn = ParaDescription.GetShowPara(showkeys[i]);
                    temp_select.Append(temp_showcolumn.ColumName.Name + " as " + temp_showcolumn.ShowColumName + ",");
                }
                temp_select.Remove(temp_select.Length - 1, 1);
                // The nolock table hint makes SQL Server read the view without shared locks, so
                // rows from uncommitted transactions can appear.
                temp_select.Append(" from V_Product_Supply with (nolock) ");
            }
            else
            {
                temp_select.Append("select * from V_Product_Supply with (nolock) ");
            }

            if (wherekeys.Length > 0)
            {
                // Each condition ends with " and ". For two conditions the text ends "A op 1 and B
                // op 2 and ", and removing the last four characters strips "and " but leaves a
                // trailing space.
                temp_where.Append(" where ");
                for (int i = 0; i < wherekeys.Length; i++)
                {
                    CQueryWherePara temp_wherecolumn = ParaDescription.GetWherePara(wherekeys[i]);
                    temp_where.Append(temp_wherecolumn.ColumName.Name + " " + ConvertClass.ConvertOperationMark(temp_wherecolumn.Operation) + " " + temp_wherecolumn.ColumValue + " and ");
                }
                temp_where.Remove(temp_where.Length - 4, 4);
            }

            // Trim throws on a null OtherWhere, so it has to be at least an empty string. Blank
            // text is skipped; otherwise it is joined with "and" after built conditions, or opens
            // its own "where" when there are none.
            if (this.OtherWhere.Trim() != "")
            {
                if (temp_where.Length > 0)
                {
                    temp_where.Append(" and " + this.OtherWhere);
                }
                else
                {
                    temp_where.Append(" where " + this.OtherWhere);
                }
            }

            DataTable tempdataset = CSqlServerDataQueryAcess.Instance().Run(temp_select.ToString() + temp_where.ToString() + " " + v_sort, v_connection);

            return tempdataset;

            #endregion   Query应用代码 User Code End 007
        }

        #endregion   Query不带分页 User Code End 006

        #region   Query带分页 User Code End 008

        /// <summary>
        /// The out value has to be assigned on every path; it starts at 0 and ends as whatever the
        /// inner overload sets.
        /// </summary>
        public override DataTable Query(int v_pagesize, int v_pageindex, string v_sort, EvlaRa.DataLib.OrderDirection v_orderdirection, out int o_allrecord_cnt)
        {
            o_allrecord_cnt = 0;
            using (SqlConnection connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                return Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt, connection);
            }
        }

        /// <summary>
        /// Unlike the unpaged overload, this one writes no select, from or where keywords. It
        /// passes the view name, where text, column list, sort, page size and page index as
        /// separate arguments to the paged Run.
        /// </summary>
        public override DataTable Query(int v_pagesize, int v_pageindex, string v_sort, EvlaRa.DataLib.OrderDirection v_orderdirection, out int o_allrecord_cnt, SqlConnection v_connection)
        {
            #region   Query应用代码 User Code Begin 009

            o_allrecord_cnt = 0;

            // A direction other than none appends a keyword to v_sort, e.g. "SortID" with desc
            // becomes "SortID desc"; with none, v_sort is passed unchanged.
            if (v_orderdirection != EvlaRa.DataLib.OrderDirection.none)
            {
                if (v_orderdirection == EvlaRa.DataLib.OrderDirection.desc)
                {
                    v_sort = v_sort + " desc";
                }
                else
                {
                    v_sort = v_sort + " asc";
                }
            }

            StringBuilder temp_select = new StringBuilder();
            StringBuilder temp_where = new StringBuilder();

            string[] showkeys = ParaDescription.ShowKeys;
            string[] wherekeys = ParaDescription.WhereKeys;

            if (showkeys.Length > 0)
            {
                for (int i = 0; i < showkeys.Length; i++)
                {
                    CQueryShowPara temp_showcolumn = ParaDescription.GetShowPara(showkeys[i]);
                    temp_select.Append(temp_showcolumn.ColumName.Name + " as " + temp_showcolumn.ShowColumName + ",");
                }
                temp_select.Remove(temp_select.Length - 1, 1);
            }
            else
            {
                // The asterisk stands for all columns when nothing was chosen to show.
                temp_select.Append("*");
            }

            if (wherekeys.Length > 0)
            {
                for (int i = 0; i < wherekeys.Length; i++)
                {
                    CQueryWherePara temp_wherecolumn = ParaDescription.GetWherePara(wherekeys[i]);
                    temp_where.Append(temp_wherecolumn.ColumName.Name + " " + ConvertClass.ConvertOperationMark(temp_wherecolumn.Operation) + " " + temp_wherecolumn.ColumValue + " and ");
                }
                // The same trailing "and " removal as in the unpaged overload, without a leading
                // where.
                temp_where.Remove(temp_where.Length - 4, 4);
            }

            if (this.OtherWhere.Trim() != "")
            {
                if (temp_where.Length > 0)
                {
                    temp_where.Append(" and " + this.OtherWhere);
                }
                else
                {
                    // No where prefix here, matching the keyword-free where text that Run
                    // receives.
                    temp_where.Append(this.OtherWhere);
                }
            }

            // The count is passed by ref starting at 0, so any total Run writes back reaches the
            // caller through o_allrecord_cnt.
            DataTable tempdataset = CSqlServerDataQueryAcess.Instance().Run("V_Product_Supply", temp_where.ToString(), temp_select.ToString(), v_sort, v_pagesize, v_pageindex, v_connection, ref o_allrecord_cnt);

            return tempdataset;

            #endregion   Query应用代码 User Code End 009
        }

        #endregion   Query带分页 User Code End 008
    }
}
