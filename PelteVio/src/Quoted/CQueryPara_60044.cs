/*
 * Describes the query view VS_TaskInquireCheck_Product as typed column descriptors, collects
 * select-list and filter entries added by the caller, and turns them into SQL that is run through
 * CSqlServerDataQueryAcess. A caller gets an object from Instance, adds columns or conditions
 * through the Add overloads, and then calls one of the Query overloads. The static column
 * properties and the tables filled in the constructor describe the same 35 columns, each with
 * name, dictionary name, SQL type and ordinal. Two Query overloads open a connection from the
 * current environment's connection string and hand it to their connection-taking twin, where the
 * SQL is built. The plain overload runs one finished statement; the paged overload passes bare
 * fragments plus page size and index to Run and receives the total row count by ref.
 */
using System;
using System.Data;
using System.Collections;
using System.Data.SqlClient;
using DataComponent.SqlServer;
using EvlaRa.DataLib;
using EvlaRa.WebAppPlat;
using DataLib = EvlaRa.DataLib;

namespace PelteVio.Quoted
{

    /// <summary>
    /// 查询条件_60044
    /// </summary>
    public class CQueryPara_60044 : CQueryParaBase
    {


        #region "列名取得"

        /// <summary>
        /// ID
        /// </summary>
        public static DataLib.CTableColumn ID { get { return new DataLib.CTableColumn("ID", "", "Int", 1); } }
         
        /// <summary>
        /// 产品ID
        /// </summary>
        public static DataLib.CTableColumn ProductID { get { return new DataLib.CTableColumn("ProductID", "", "Int", 2); } }
         
        /// <summary>
        /// 规格ID
        /// </summary>
        public static DataLib.CTableColumn SpecID { get { return new DataLib.CTableColumn("SpecID", "", "Int", 3); } }
         
        /// <summary>
        /// 价格类型
        /// </summary>
        public static DataLib.CTableColumn PriceType { get { return new DataLib.CTableColumn("PriceType", "", "VarChar", 4); } }
         
        /// <summary>
        /// 币种
        /// </summary>
        public static DataLib.CTableColumn MoneyType { get { return new DataLib.CTableColumn("MoneyType", "DictCurrency", "Int", 5); } }
         
        /// <summary>
        /// 反馈说明
        /// </summary>
        public static DataLib.CTableColumn Memo { get { return new DataLib.CTableColumn("Memo", "", "VarChar", 6); } }
         
        /// <summary>
        /// 最小订量
        /// </summary>
        public static DataLib.CTableColumn MinOrderQty { get { return new DataLib.CTableColumn("MinOrderQty", "", "Decimal", 7); } }
         
        /// <summary>
        /// 厂商报价
        /// </summary>
        public static DataLib.CTableColumn ProviderPrice { get { return new DataLib.CTableColumn("ProviderPrice", "", "Decimal", 8); } }
         
        /// <summary>
        /// 核算币种
        /// </summary>
        public static DataLib.CTableColumn CheckMoneyType { get { return new DataLib.CTableColumn("CheckMoneyType", "DictCurrency", "Int", 9); } }
         
        /// <summary>
        /// 核算价格
        /// </summary>
        public static DataLib.CTableColumn CheckPrice { get { return new DataLib.CTableColumn("CheckPrice", "", "Decimal", 10); } }
         
        /// <summary>
        /// 推荐采纳
        /// </summary>
        public static DataLib.CTableColumn IsDefault { get { return new DataLib.CTableColumn("IsDefault", "DictBoolean", "Char", 11); } }
         
        /// <summary>
        /// 反馈审批状态
        /// </summary>
        public static DataLib.CTableColumn ReturnApproveStatus { get { return new DataLib.CTableColumn("ReturnApproveStatus", "DictInqRetApprove", "Int", 12); } }
         
        /// <summary>
        /// 询价单位
        /// </summary>
        public static DataLib.CTableColumn GoodsUnit { get { return new DataLib.CTableColumn("GoodsUnit", "DictNumUnt", "VarChar", 13); } }
         
        /// <summary>
        /// 产品编码
        /// </summary>
        public static DataLib.CTableColumn GoodsCode { get { return new DataLib.CTableColumn("GoodsCode", "", "VarChar", 14); } }
         
        /// <summary>
        /// 规格编号
        /// </summary>
        public static DataLib.CTableColumn SpecNo { get { return new DataLib.CTableColumn("SpecNo", "", "VarChar", 15); } }
         
        /// <summary>
        /// 客户货号
        /// </summary>
        public static DataLib.CTableColumn CustGoodsCode { get { return new DataLib.CTableColumn("CustGoodsCode", "", "VarChar", 16); } }
         
        /// <summary>
        /// 中文名称
        /// </summary>
        public static DataLib.CTableColumn GoodsCName { get { return new DataLib.CTableColumn("GoodsCName", "", "VarChar", 17); } }
         
        /// <summary>
        /// 英文名称
        /// </summary>
        public static DataLib.CTableColumn GoodsEName { get { return new DataLib.CTableColumn("GoodsEName", "", "VarChar", 18); } }
         
        /// <summary>
        /// 中文描述
        /// </summary>
        public static DataLib.CTableColumn GoodsCDesc { get { return new DataLib.CTableColumn("GoodsCDesc", "", "VarChar", 19); } }
         
        /// <summary>
        /// 英文描述
        /// </summary>
        public static DataLib.CTableColumn GoodsEDesc { get { return new DataLib.CTableColumn("GoodsEDesc", "", "VarChar", 20); } }
         
        /// <summary>
        /// 规格说明
        /// </summary>
        public static DataLib.CTableColumn GoodsSpec { get { return new DataLib.CTableColumn("GoodsSpec", "", "VarChar", 21); } }
         
        /// <summary>
        /// Recguid
        /// </summary>
        public static DataLib.CTableColumn RecGuid { get { return new DataLib.CTableColumn("RecGuid", "", "Char", 22); } }
         
        /// <summary>
        /// 规格GUID
        /// </summary>
        public static DataLib.CTableColumn SpecGuid { get { return new DataLib.CTableColumn("SpecGuid", "", "Char", 23); } }
         
        /// <summary>
        /// 询价工厂
        /// </summary>
        public static DataLib.CTableColumn ProviderName { get { return new DataLib.CTableColumn("ProviderName", "", "VarChar", 24); } }
         
        /// <summary>
        /// 询价工厂ID
        /// </summary>
        public static DataLib.CTableColumn ProviderID { get { return new DataLib.CTableColumn("ProviderID", "", "Int", 25); } }
         
        /// <summary>
        /// 询价反馈日期
        /// </summary>
        public static DataLib.CTableColumn ReturnDate { get { return new DataLib.CTableColumn("ReturnDate", "", "DateTime", 26); } }
         
        /// <summary>
        /// 询价人员
        /// </summary>
        public static DataLib.CTableColumn OpCode { get { return new DataLib.CTableColumn("OpCode", "", "VarChar", 27); } }
         
        /// <summary>
        /// 人员名称
        /// </summary>
        public static DataLib.CTableColumn OpName { get { return new DataLib.CTableColumn("OpName", "", "VarChar", 28); } }
         
        /// <summary>
        /// 询价任务ID
        /// </summary>
        public static DataLib.CTableColumn TaskInquireID { get { return new DataLib.CTableColumn("TaskInquireID", "", "Int", 29); } }
         
        /// <summary>
        /// 来源ID
        /// </summary>
        public static DataLib.CTableColumn SourceID { get { return new DataLib.CTableColumn("SourceID", "", "Int", 30); } }
         
        /// <summary>
        /// 询价日期
        /// </summary>
        public static DataLib.CTableColumn InquireDate { get { return new DataLib.CTableColumn("InquireDate", "", "DateTime", 31); } }
         
        /// <summary>
        /// 询价编号
        /// </summary>
        public static DataLib.CTableColumn InquireNo { get { return new DataLib.CTableColumn("InquireNo", "", "VarChar", 32); } }
         
        /// <summary>
        /// 排序序号
        /// </summary>
        public static DataLib.CTableColumn SortID { get { return new DataLib.CTableColumn("SortID", "", "Int", 33); } }
         
        /// <summary>
        /// 询价单据ID
        /// </summary>
        public static DataLib.CTableColumn InquireID { get { return new DataLib.CTableColumn("InquireID", "", "Int", 34); } }
         
        /// <summary>
        /// 询价类型
        /// </summary>
        public static DataLib.CTableColumn InquireType { get { return new DataLib.CTableColumn("InquireType", "", "Int", 35); } }
         
        #endregion

        /// <summary>
        /// 构造方法
        /// </summary>
        private CQueryPara_60044()
        {
            // Collection that receives every entry added through the Add overloads below; the
            // Query methods read those entries back through ParaDescription.
            _propertycollection = DataLib.CQueryParaCollection.Instance();
            // Maps column name to its CTableColumn descriptor; Hashtable.Add throws on a repeated
            // key, so each name may appear only once below.
            _list = new Hashtable();
            // Maps column name to the display caption kept for it; the caption can differ from the
            // name, as with RecGuid's caption "Recguid".
            _column_list = new Hashtable();
            // Holds the column names in ordinal order 1 to 35, which the two Hashtables above
            // cannot keep.
            _arraylist = new ArrayList();
            // Stored view name; both Query methods also write the same view name into their SQL
            // text directly, so a rename must change all three places.
            _viewname = "VS_TaskInquireCheck_Product";

            // Each block adds one column to the list, the caption table and the descriptor table,
            // with the same name, dictionary, type and ordinal as the static property of that
            // name; a change to one must be copied to the other.
            _arraylist.Add("ID");
            _column_list.Add("ID", "ID");
            _list.Add("ID", new DataLib.CTableColumn("ID", "", "Int", 1));	

            _arraylist.Add("ProductID");
            _column_list.Add("ProductID", "产品ID");
            _list.Add("ProductID", new DataLib.CTableColumn("ProductID", "", "Int", 2));	

            _arraylist.Add("SpecID");
            _column_list.Add("SpecID", "规格ID");
            _list.Add("SpecID", new DataLib.CTableColumn("SpecID", "", "Int", 3));	

            _arraylist.Add("PriceType");
            _column_list.Add("PriceType", "价格类型");
            _list.Add("PriceType", new DataLib.CTableColumn("PriceType", "", "VarChar", 4));	

            _arraylist.Add("MoneyType");
            _column_list.Add("MoneyType", "币种");
            // A non-empty second argument, here DictCurrency, records the dictionary tied to the
            // column; columns with an empty one, such as ID, have no dictionary.
            _list.Add("MoneyType", new DataLib.CTableColumn("MoneyType", "DictCurrency", "Int", 5));	

            _arraylist.Add("Memo");
            _column_list.Add("Memo", "反馈说明");
            _list.Add("Memo", new DataLib.CTableColumn("Memo", "", "VarChar", 6));	

            _arraylist.Add("MinOrderQty");
            _column_list.Add("MinOrderQty", "最小订量");
            _list.Add("MinOrderQty", new DataLib.CTableColumn("MinOrderQty", "", "Decimal", 7));	

            _arraylist.Add("ProviderPrice");
            _column_list.Add("ProviderPrice", "厂商报价");
            _list.Add("ProviderPrice", new DataLib.CTableColumn("ProviderPrice", "", "Decimal", 8));	

            _arraylist.Add("CheckMoneyType");
            _column_list.Add("CheckMoneyType", "核算币种");
            _list.Add("CheckMoneyType", new DataLib.CTableColumn("CheckMoneyType", "DictCurrency", "Int", 9));	

            _arraylist.Add("CheckPrice");
            _column_list.Add("CheckPrice", "核算价格");
            _list.Add("CheckPrice", new DataLib.CTableColumn("CheckPrice", "", "Decimal", 10));	

            _arraylist.Add("IsDefault");
            _column_list.Add("IsDefault", "推荐采纳");
            // IsDefault is kept as Char with the DictBoolean dictionary, so its stored values are
            // characters rather than a SQL bit.
            _list.Add("IsDefault", new DataLib.CTableColumn("IsDefault", "DictBoolean", "Char", 11));	

            _arraylist.Add("ReturnApproveStatus");
            _column_list.Add("ReturnApproveStatus", "反馈审批状态");
            _list.Add("ReturnApproveStatus", new DataLib.CTableColumn("ReturnApproveStatus", "DictInqRetApprove", "Int", 12));	

            _arraylist.Add("GoodsUnit");
            _column_list.Add("GoodsUnit", "询价单位");
            _list.Add("GoodsUnit", new DataLib.CTableColumn("GoodsUnit", "DictNumUnt", "VarChar", 13));	

            _arraylist.Add("GoodsCode");
            _column_list.Add("GoodsCode", "产品编码");
            _list.Add("GoodsCode", new DataLib.CTableColumn("GoodsCode", "", "VarChar", 14));	

            _arraylist.Add("SpecNo");
            _column_list.Add("SpecNo", "规格编号");
            _list.Add("SpecNo", new DataLib.CTableColumn("SpecNo", "", "VarChar", 15));	

            _arraylist.Add("CustGoodsCode");
            _column_list.Add("CustGoodsCode", "客户货号");
            _list.Add("CustGoodsCode", new DataLib.CTableColumn("CustGoodsCode", "", "VarChar", 16));	

            _arraylist.Add("GoodsCName");
            _column_list.Add("GoodsCName", "中文名称");
            _list.Add("GoodsCName", new DataLib.CTableColumn("GoodsCName", "", "VarChar", 17));	

            _arraylist.Add("GoodsEName");
            _column_list.Add("GoodsEName", "英文名称");
            _list.Add("GoodsEName", new DataLib.CTableColumn("GoodsEName", "", "VarChar", 18));	

            _arraylist.Add("GoodsCDesc");
            _column_list.Add("GoodsCDesc", "中文描述");
            _list.Add("GoodsCDesc", new DataLib.CTableColumn("GoodsCDesc", "", "VarChar", 19));	

            _arraylist.Add("GoodsEDesc");
            _column_list.Add("GoodsEDesc", "英文描述");
            _list.Add("GoodsEDesc", new DataLib.CTableColumn("GoodsEDesc", "", "VarChar", 20));	

            _arraylist.Add("GoodsSpec");
            _column_list.Add("GoodsSpec", "规格说明");
            _list.Add("GoodsSpec", new DataLib.CTableColumn("GoodsSpec", "", "VarChar", 21));	

            _arraylist.Add("RecGuid");
            _column_list.Add("RecGuid", "Recguid");
            _list.Add("RecGuid", new DataLib.CTableColumn("RecGuid", "", "Char", 22));	

            _arraylist.Add("SpecGuid");
            _column_list.Add("SpecGuid", "规格GUID");
            _list.Add("SpecGuid", new DataLib.CTableColumn("SpecGuid", "", "Char", 23));	

            _arraylist.Add("ProviderName");
            _column_list.Add("ProviderName", "询价工厂");
            _list.Add("ProviderName", new DataLib.CTableColumn("ProviderName", "", "VarChar", 24));	

            _arraylist.Add("ProviderID");
            _column_list.Add("ProviderID", "询价工厂ID");
            _list.Add("ProviderID", new DataLib.CTableColumn("ProviderID", "", "Int", 25));	

            _arraylist.Add("ReturnDate");
            _column_list.Add("ReturnDate", "询价反馈日期");
            _list.Add("ReturnDate", new DataLib.CTableColumn("ReturnDate", "", "DateTime", 26));	

            _arraylist.Add("OpCode");
            _column_list.Add("OpCode", "询价人员");
            _list.Add("OpCode", new DataLib.CTableColumn("OpCode", "", "VarChar", 27));	

            _arraylist.Add("OpName");
            _column_list.Add("OpName", "人员名称");
            _list.Add("OpName", new DataLib.CTableColumn("OpName", "", "VarChar", 28));	

            _arraylist.Add("TaskInquireID");
            _column_list.Add("TaskInquireID", "询价任务ID");
            _list.Add("TaskInquireID", new DataLib.CTableColumn("TaskInquireID", "", "Int", 29));	

            _arraylist.Add("SourceID");
            _column_list.Add("SourceID", "来源ID");
            _list.Add("SourceID", new DataLib.CTableColumn("SourceID", "", "Int", 30));	

            _arraylist.Add("InquireDate");
            _column_list.Add("InquireDate", "询价日期");
            _list.Add("InquireDate", new DataLib.CTableColumn("InquireDate", "", "DateTime", 31));	

            _arraylist.Add("InquireNo");
            _column_list.Add("InquireNo", "询价编号");
            _list.Add("InquireNo", new DataLib.CTableColumn("InquireNo", "", "VarChar", 32));	

            _arraylist.Add("SortID");
            _column_list.Add("SortID", "排序序号");
            _list.Add("SortID", new DataLib.CTableColumn("SortID", "", "Int", 33));	

            _arraylist.Add("InquireID");
            _column_list.Add("InquireID", "询价单据ID");
            _list.Add("InquireID", new DataLib.CTableColumn("InquireID", "", "Int", 34));	

            _arraylist.Add("InquireType");
            _column_list.Add("InquireType", "询价类型");
            // Last entry, ordinal 35; a new column would take ordinal 36 here and in a matching
            // static property.
            _list.Add("InquireType", new DataLib.CTableColumn("InquireType", "", "Int", 35));	

        }

        #region "静态方法"
        /// <summary>
        /// 静态实例化类实例
        /// </summary>
        /// <returns></returns>
        public static CQueryPara_60044 Instance()
        {
            // Each call builds a new object with its own empty list of added conditions, so
            // conditions from one query never carry into another; the private constructor makes
            // this the only way to create one.
            return new CQueryPara_60044();
        }
        #endregion

		#region "抽象成员方法，此方法从基类继承之后重建"
		
		/// <summary>
        /// 加入简单查询条件参数
        /// </summary>
        /// <param name="v_columnname"></param>
        /// <param name="v_columnvalue"></param>
        /// <param name="v_operation"></param>
        public override void Add(DataLib.CTableColumn v_columnname, string v_columnvalue, DataLib.OperationMark v_operation)
        {
            // Wraps the column, value and operator into a filter entry; at query time the value is
            // written into the SQL exactly as given, so a text value must already carry its own
            // quotes.
            _propertycollection.Add(DataLib.CQueryWherePara.Instance(v_columnname, v_columnvalue, v_operation));
        }

        /// <summary>
        /// 加入简单查询条件参数
        /// </summary>
        /// <param name="v_columnname"></param>
        /// <param name="v_columnvalue"></param>
        /// <param name="v_operation"></param>
        public override void Add(DataLib.CTableColumn v_columnname, string v_columnvalue, int v_operation)
        {
            // Takes the operator as an int and casts it to OperationMark; C# allows the cast for
            // any int, including ones with no named member.
            _propertycollection.Add(DataLib.CQueryWherePara.Instance(v_columnname, v_columnvalue, (DataLib.OperationMark)v_operation));
        }

        /// <summary>
        /// 加入查询结果显示列
        /// </summary>
        /// <param name="v_columnname"></param>
        public override void Add(DataLib.CTableColumn v_columnname, string v_showcolumname)
        {
            // Adds a select-list entry whose second argument becomes the alias after "as" in the
            // generated SQL, for example "GoodsCName as 中文名称".
            _propertycollection.Add(DataLib.CQueryShowPara.Instance(v_columnname, v_showcolumname));
        }

        /// <summary>
        /// 加入查询结果显示列
        /// </summary>
        /// <param name="v_columnname"></param>
        public override void Add(DataLib.CTableColumn v_columnname)
        {
            // Adds a select-list entry without a caller-given alias; the alias used is whatever
            // ShowColumName holds for it.
            _propertycollection.Add(DataLib.CQueryShowPara.Instance(v_columnname));
        }

        

        /// <summary>
        /// 执行查询
        /// </summary>
        /// <param name="v_sort"></param>
        /// <returns></returns>
        public override DataTable Query(string v_sort)
        {
            // The using block disposes the connection when the inner Query returns, so the
            // DataTable handed back must not depend on it staying open.
            using(SqlConnection conn = new SqlConnection(EvlaRa.WebAppPlat.CEnvironment.Instance().CurrentConnectionStr))
            {
                // The sort text goes through unchanged; the connection-taking overload appends it
                // after the where text as written, so the caller supplies any "order by" keyword.
                return this.Query(v_sort,conn);
            }
        }

        /// <summary>
        /// 执行查询
        /// </summary>
        /// <param name="v_sort"></param>
        /// <returns></returns>
        public override DataTable Query(string v_sort, SqlConnection v_connection)
        {
            // Two builders keep the select part and the where part apart, since either may be
            // empty and OtherWhere needs to know whether a where part exists.
            System.Text.StringBuilder showsql = new System.Text.StringBuilder();
            System.Text.StringBuilder wheresql = new System.Text.StringBuilder();
            //select查询字段
            string[] showkeys = ParaDescription.ShowKeys;
            //where条件参数
            string[] wherekeys = ParaDescription.WhereKeys;

            // Filled by the single call to Run below.
            DataTable result;

            //根据需要组合出ShowSql
            if (showkeys.Length > 0)
            {
                // With added show columns the statement starts with an explicit select list; with
                // none it falls to "select *" in the else branch.
                showsql.Append("select ");
                // Each column is written as "name as alias," and the last comma is cut after the
                // loop, for example "select ID as ID,ProductID as PID".
                for (int i = 0; i < showkeys.Length; i++)
                {
                    // ParaDescription and OtherWhere come from the base class; the entries in
                    // ShowKeys and WhereKeys are looked up by key one by one.
                    CQueryShowPara showparameter = ParaDescription.GetShowPara(showkeys[i]);
                    showsql.Append(showparameter.ColumName.Name+" as "+showparameter.ShowColumName+",");
                }
                //移去最后一个逗号
                showsql.Remove(showsql.Length - 1, 1);
                // The from clause keeps the nolock table hint, so the read takes no shared locks
                // on the view.
                showsql.Append(" from VS_TaskInquireCheck_Product with (nolock) ");
            }
            else
            {
                // Used when no select-list entry was added; all columns of the view come back
                // under their own names.
                showsql.Append("select * from VS_TaskInquireCheck_Product with (nolock) ");
            }


            //根据传入的参数，组合出WhereSql
            if (wherekeys.Length > 0)
            {
                // Each condition is written as "name operator value and ", joined one after
                // another.
                wheresql.Append(" where ");
                for (int i = 0; i < wherekeys.Length; i++)
                {
                    // Looks up one filter entry; its column name, operator and value make up one
                    // condition.
                    CQueryWherePara wherepara = ParaDescription.GetWherePara(wherekeys[i]);
                    // Example with two entries: "where ID = 5 and ProductID = 7 and " becomes
                    // "where ID = 5 and ProductID = 7 " after the cut of four characters below,
                    // which leaves the trailing space.
                    wheresql.Append(wherepara.ColumName.Name + " " + DataLib.ConvertClass.ConvertOperationMark(wherepara.Operation) + " " + wherepara.ColumValue + " and ");
                }
                //移去最后一个 " and "
                wheresql.Remove(wheresql.Length - 4, 4);
            }

            // OtherWhere is free SQL text joined after the added conditions.
            if (this.OtherWhere.Trim() != "")
            {
                // When conditions were already written, OtherWhere is joined with "and"; otherwise
                // it must open the where clause itself.
                if (wheresql.Length > 0)
                {
                    wheresql.Append(" and " + this.OtherWhere);
                }
                else
                {
                    // Only OtherWhere is present, so it is preceded by the "where" keyword.
                    wheresql.Append(" where " + this.OtherWhere);
                }
            }

            // Joins select part, where part and the sort text with one space, for example "select
            // * from VS_TaskInquireCheck_Product with (nolock)  where ID = 5  order by SortID".
            result = CSqlServerDataQueryAcess.Instance().Run(showsql.ToString() + wheresql.ToString() + " " + v_sort, v_connection);

            // Returns the table produced by Run for the joined statement.
            return result;
        }

        /// <summary>
        /// 执行查询
        /// </summary>
        /// <param name="v_pagesize"></param>
        /// <param name="v_pageindex"></param>
        /// <param name="v_sort"></param>
        /// <param name="v_orderdirection"></param>
        /// <param name="o_allrecord_cnt"></param>
        /// <returns></returns>
        public override DataTable Query(int v_pagesize, int v_pageindex, string v_sort, DataLib.OrderDirection v_orderdirection, out int o_allrecord_cnt)
        {
            // Gives the out value a starting 0; the inner call sets the count again.
            o_allrecord_cnt = 0;

            // Same connection pattern as the unpaged overload: a fresh connection from the current
            // environment, disposed when the inner call returns.
            using(SqlConnection conn = new SqlConnection(EvlaRa.WebAppPlat.CEnvironment.Instance().CurrentConnectionStr))
            {
                // All paging work, including the count, is done in the connection-taking overload.
                return this.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt,conn);
            }
        }

        /// <summary>
        /// 执行查询
        /// </summary>
        /// <param name="v_pagesize"></param>
        /// <param name="v_pageindex"></param>
        /// <param name="v_sort"></param>
        /// <param name="v_orderdirection"></param>
        /// <param name="o_allrecord_cnt"></param>
        /// <returns></returns>
        public override DataTable Query(int v_pagesize, int v_pageindex, string v_sort, DataLib.OrderDirection v_orderdirection,out int o_allrecord_cnt, SqlConnection v_connection)
        {
            // Must be set before the ref pass to Run below; C# refuses to pass an unassigned out
            // parameter by ref.
            o_allrecord_cnt = 0;

            // In the paged form v_sort is expected to be the sort expression itself, with no
            // "order by"; the direction word is appended to it.
            if (v_orderdirection != DataLib.OrderDirection.none)
            {
                // Example: v_sort "SortID" with desc becomes "SortID desc", with asc "SortID asc",
                // and with none stays "SortID".
                if (v_orderdirection == DataLib.OrderDirection.desc)
                {
                    // The direction goes after the whole v_sort text, so with several sort columns
                    // it applies to the last one only.
                    v_sort = v_sort + " desc";
                }
                else
                {
                    v_sort = v_sort + " asc";
                }
            }

            // Unlike the unpaged form, these builders hold bare fragments with no "select", "from"
            // or "where" words, since Run receives them separately.
            System.Text.StringBuilder showsql = new System.Text.StringBuilder();
            // Holds the bare where text passed to Run below.
            System.Text.StringBuilder wheresql = new System.Text.StringBuilder();
            //select查询字段
            string[] showkeys = ParaDescription.ShowKeys;
            //where条件参数
            string[] wherekeys = ParaDescription.WhereKeys;

            // Filled by the paged Run call below.
            DataTable result;

            //根据需要组合出ShowSql
            if (showkeys.Length > 0)
            {
                // Builds "name as alias," per show column, for example "ID as ID,ProductID as PID"
                // once the final comma is cut.
                for (int i = 0; i < showkeys.Length; i++)
                {
                    // Looks up one show entry by its key from ShowKeys.
                    CQueryShowPara showparameter = ParaDescription.GetShowPara(showkeys[i]);
                    // Same text form as the unpaged select list, without the leading "select".
                    showsql.Append(showparameter.ColumName.Name + " as " + showparameter.ShowColumName + ",");
                }
                //移去最后一个逗号
                showsql.Remove(showsql.Length - 1, 1);
            }
            else
            {
                // With no show column added, the fragment is just "*", so all columns of the view
                // are returned.
                showsql.Append("*");
            }


            //根据传入的参数，组合出WhereSql
            if (wherekeys.Length > 0)
            {
                // Builds the conditions without a leading "where", for example "ID = 5 and
                // ProductID = 7 " after the trailing "and " is cut.
                for (int i = 0; i < wherekeys.Length; i++)
                {
                    // Looks up one filter entry by its key from WhereKeys.
                    CQueryWherePara wherepara = ParaDescription.GetWherePara(wherekeys[i]);
                    // Same condition text as the unpaged form; values go in as given, so quoting
                    // must already be part of them.
                    wheresql.Append(wherepara.ColumName.Name + " " + DataLib.ConvertClass.ConvertOperationMark(wherepara.Operation) + " " + wherepara.ColumValue + " and ");
                }
                //移去最后一个 " and "
                wheresql.Remove(wheresql.Length - 4, 4);
            }

            // OtherWhere is joined after the built conditions here too, but without the "where"
            // keyword in either branch.
            if (this.OtherWhere.Trim() != "")
            {
                // Joined with "and" when other conditions were built, so both parts must hold for
                // a row to match.
                if (wheresql.Length > 0)
                {
                    // Appends OtherWhere after the built conditions with a joining "and".
                    wheresql.Append(" and " + this.OtherWhere);
                }
                else
                {
                    // With no built conditions, OtherWhere alone becomes the whole where fragment.
                    wheresql.Append(this.OtherWhere);
                }
            }

            // Passes view name, where fragment, select fragment, sort text, page size, page index
            // and connection to Run, which returns one page of rows and writes the total count
            // back into o_allrecord_cnt through ref.
            result = CSqlServerDataQueryAcess.Instance().Run("VS_TaskInquireCheck_Product", wheresql.ToString(), showsql.ToString(), v_sort, v_pagesize, v_pageindex, v_connection, ref o_allrecord_cnt);

            // The returned table holds only the requested page; the full count reaches the caller
            // through o_allrecord_cnt.
            return result;
        }
		#endregion
    }
}
