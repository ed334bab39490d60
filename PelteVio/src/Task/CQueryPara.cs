/*
 * Two query builders over SQL Server views follow one pattern: each registers its view's columns,
 * collects output columns and filter conditions through its Add overloads, and turns them into SQL
 * text when a Query overload runs. CQueryPara_80035 reads v_MessGetBillRecordChat and
 * CQueryPara_80045 reads vo_ContractMaterialPlan_OtherModule; the two differ only in view name and
 * column set. A caller gets a fresh object from Instance(), calls Add for each term, and then
 * calls Query. Query reads the terms back through the base class's ParaDescription, along with any
 * extra condition in OtherWhere. Non-paged queries run one complete select statement, while paged
 * queries pass separate select-list, where and sort fragments, plus page size and index, to the
 * data access layer.
 */
using System;
using System.Text;
using System.Data;
using EvlaRa.DataLib;
using System.Data.SqlClient;
using DataComponent.SqlServer;
using System.Collections;
using EvlaRa.WebAppPlat;

namespace PelteVio.Task
{

	// begin others
	public class CQueryPara_80035 : CQueryParaBase
	{
        #region fields
		/// <summary>
		/// Each property builds a new CTableColumn on every read. It carries the column name, an
		/// empty second argument, the SQL type name, and the same integer the constructor registers
		/// under that key. Callers pass these values to the Add overloads to name a column of
		/// v_MessGetBillRecordChat.
		/// </summary>
		public static CTableColumn ID {get{return new CTableColumn("ID","","Int",1);}}
		public static CTableColumn MsgID {get{return new CTableColumn("MsgID","","Int",2);}}
		public static CTableColumn ToUser {get{return new CTableColumn("ToUser","","VarChar",3);}}
		public static CTableColumn IsRead {get{return new CTableColumn("IsRead","","VarChar",4);}}
		/// <summary>
		/// ReadTime and CreateUser both carry 6 as their fourth argument, here and in the
		/// constructor, so that integer does not tell the two columns apart.
		/// </summary>
		public static CTableColumn ReadTime {get{return new CTableColumn("ReadTime","","DateTime",6);}}
		public static CTableColumn CreateUser {get{return new CTableColumn("CreateUser","","VarChar",6);}}
		public static CTableColumn Subject {get{return new CTableColumn("Subject","","VarChar",12);}}
		public static CTableColumn Content {get{return new CTableColumn("Content","","VarChar",13);}}
		public static CTableColumn CreateTime {get{return new CTableColumn("CreateTime","","DateTime",14);}}
		public static CTableColumn ModuleID {get{return new CTableColumn("ModuleID","","Int",17);}}
		public static CTableColumn BillID {get{return new CTableColumn("BillID","","Int",18);}}
        #endregion

        /// <summary>
        /// The constructor is private, so Instance() is the only way to get an object, and every
        /// call builds the column tables again. _arraylist keeps the keys in registration order,
        /// _column_list maps each key to a caption string, and _list maps each key to its
        /// CTableColumn.
        /// </summary>
        private CQueryPara_80035()
        {
            // The term collection is set up first because every Add overload writes into
            // _propertycollection; without it, the first Add would fail with a null reference.
            _propertycollection = CQueryParaCollection.Instance();
            _list = new Hashtable();
            _column_list = new Hashtable();
            _arraylist = new ArrayList();
            // The view name is stored for the base class, but the Query methods below spell the
            // same view name out as a literal. Changing the view means editing both places.
            _viewname = "v_MessGetBillRecordChat";
            // The three tables are filled in the same order for every column. Hashtable.Add throws
            // ArgumentException on a repeated key, so any column added later needs a key that is
            // not already registered.
            _arraylist.Add("ID");
            _column_list.Add("ID", "ChatID");
            _list.Add("ID", new CTableColumn("ID", "", "Int", 1));
            _arraylist.Add("MsgID");
            _column_list.Add("MsgID", "正文ID");
            _list.Add("MsgID", new CTableColumn("MsgID", "", "Int", 2));
            _arraylist.Add("ToUser");
            _column_list.Add("ToUser", "收件人");
            _list.Add("ToUser", new CTableColumn("ToUser", "", "VarChar", 3));
            _arraylist.Add("IsRead");
            _column_list.Add("IsRead", "阅读标志");
            _list.Add("IsRead", new CTableColumn("IsRead", "", "VarChar", 4));
            _arraylist.Add("ReadTime");
            _column_list.Add("ReadTime", "阅读时间");
            _list.Add("ReadTime", new CTableColumn("ReadTime", "", "DateTime", 6));
            _arraylist.Add("CreateUser");
            _column_list.Add("CreateUser", "发件人");
            _list.Add("CreateUser", new CTableColumn("CreateUser", "", "VarChar", 6));
            _arraylist.Add("Subject");
            _column_list.Add("Subject", "主题");
            _list.Add("Subject", new CTableColumn("Subject", "", "VarChar", 12));
            _arraylist.Add("Content");
            _column_list.Add("Content", "内容");
            _list.Add("Content", new CTableColumn("Content", "", "VarChar", 13));
            _arraylist.Add("CreateTime");
            _column_list.Add("CreateTime", "创建时间");
            _list.Add("CreateTime", new CTableColumn("CreateTime", "", "DateTime", 14));
            _arraylist.Add("ModuleID");
            _column_list.Add("ModuleID", "来源模块ID");
            _list.Add("ModuleID", new CTableColumn("ModuleID", "", "Int", 17));
            _arraylist.Add("BillID");
            _column_list.Add("BillID", "来源单据ID");
            _list.Add("BillID", new CTableColumn("BillID", "", "Int", 18));
        }

        /// <summary>
        /// The new modifier hides the base class's static Instance(). Code that calls it through
        /// CQueryParaBase does not reach this method.
        /// </summary>
        public new static CQueryPara_80035 Instance()
        {
            return new CQueryPara_80035();
        }

        /// <summary>
        /// Passing a value and an operation records a filter condition. Query later writes it as
        /// "column operator value", joined with AND to the other conditions.
        /// </summary>
        public override void Add(CTableColumn v_columnname, string v_columnvalue, OperationMark v_operation)
        {
            _propertycollection.Add(CQueryWherePara.Instance(v_columnname, v_columnvalue, v_operation));
        }

        /// <summary>
        /// The integer is cast straight to OperationMark with no range check. A number that matches
        /// no defined member still becomes an enum value and reaches ConvertOperationMark as it is.
        /// </summary>
        public override void Add(CTableColumn v_columnname, string v_columnvalue, int v_operation)
        {
            _propertycollection.Add(CQueryWherePara.Instance(v_columnname, v_columnvalue, (OperationMark)v_operation));
        }

        /// <summary>
        /// Passing a second string records an output column. The non-paged and paged Query methods
        /// both write it as "column as alias".
        /// </summary>
        public override void Add(CTableColumn v_columnname, string v_showcolumname)
        {
            _propertycollection.Add(CQueryShowPara.Instance(v_columnname, v_showcolumname));
        }

        /// <summary>
        /// Passing only the column records an output column without an explicit alias name.
        /// </summary>
        public override void Add(CTableColumn v_columnname)
        {
            _propertycollection.Add(CQueryShowPara.Instance(v_columnname));
        }

        /// <summary>
        /// Opens a connection from the current environment's connection string and delegates to the
        /// overload that takes a connection. The using block disposes the connection when that call
        /// returns or throws.
        /// </summary>
        public override DataTable Query(string v_sort)
        {
            using (SqlConnection myconnection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                return Query(v_sort, myconnection);
            }
        }

        /// <summary>
        /// Builds the whole statement as text: a select list, the view with a nolock hint, an
        /// optional where clause, and then v_sort appended after a single space. v_sort is added
        /// exactly as given, so it must hold the full "order by" clause or be empty.
        /// </summary>
        public override DataTable Query(string v_sort, SqlConnection v_connection)
        {
            StringBuilder v_strsql = new StringBuilder();
            StringBuilder v_strwhere = new StringBuilder();

            string[] showkeys = ParaDescription.ShowKeys;
            string[] wherekeys = ParaDescription.WhereKeys;

            // With no output columns registered, the query falls back to "select *" on the view.
            if (showkeys.Length > 0)
            {
                v_strsql.Append("select ");
                for (int i = 0; i < showkeys.Length; i++)
                {
                    CQueryShowPara v_showpara = ParaDescription.GetShowPara(showkeys[i]);
                    // Each output column adds "name as alias," to the list; the comma after the
                    // last one is removed once the loop ends.
                    v_strsql.Append(v_showpara.ColumName.Name + " as " + v_showpara.ShowColumName + ",");
                }
                // Example: showing ID as ChatID and Subject as Title produces "select ID as
                // ChatID,Subject as Title" before the from clause is added.
                v_strsql.Remove(v_strsql.Length - 1, 1);
                v_strsql.Append(" from v_MessGetBillRecordChat with (nolock) ");
            }
            else
            {
                v_strsql.Append("select * from v_MessGetBillRecordChat with (nolock) ");
            }

            // Each condition is written as "name operator value and ". Cutting the last four
            // characters removes "and " and leaves a trailing space.
            if (wherekeys.Length > 0)
            {
                v_strwhere.Append(" where ");
                for (int i = 0; i < wherekeys.Length; i++)
                {
                    CQueryWherePara v_queryPara = ParaDescription.GetWherePara(wherekeys[i]);
                    // ColumValue is placed into the SQL exactly as given, so a string or date
                    // value has to include its own quotes. Example: ID with value 5 and IsRead
                    // with value '0', both using an equals mark, give " where ID = 5 and IsRead =
                    // '0' ".
                    v_strwhere.Append(v_queryPara.ColumName.Name + " " + ConvertClass.ConvertOperationMark(v_queryPara.Operation) + " " + v_queryPara.ColumValue + " and ");
                }
                v_strwhere.Remove(v_strwhere.Length - 4, 4);
            }

            // OtherWhere is raw SQL. It is joined with " and " when registered conditions exist,
            // and otherwise it opens the clause with " where ".
            if (OtherWhere.Trim() != "")
            {
                if (v_strwhere.Length > 0)
                {
                    v_strwhere.Append(" and " + OtherWhere);
                }
                else
                {
                    v_strwhere.Append(" where " + OtherWhere);
                }
            }

            // The select text, where text and sort are concatenated into one string and run on the
            // caller's connection. This overload does not open or close that connection itself.
            DataTable v_temptable = CSqlServerDataQueryAcess.Instance().Run(v_strsql.ToString() + v_strwhere.ToString() + " " + v_sort, v_connection);
            return v_temptable;
        }

        /// <summary>
        /// Opens its own connection and forwards to the paged overload. The result and the total
        /// record count come from that call, and the connection is disposed afterwards.
        /// </summary>
        public override DataTable Query(int v_pagesize, int v_pageindex, string v_sort,
                                        OrderDirection v_orderdirection, out int o_allrecord_cnt)
        {
            o_allrecord_cnt = 0;
            using (SqlConnection myconnection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                return Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt, myconnection);
            }
        }

        public override DataTable Query(int v_pagesize, int v_pageindex, string v_sort,
                                        OrderDirection v_orderdirection, out int o_allrecord_cnt, SqlConnection v_connection)
        {
            // An out parameter is unassigned when the method starts. It must get a value here
            // before it can be passed by ref to Run at the end.
            o_allrecord_cnt = 0;
            // The paged sort is a bare column expression, unlike the non-paged one. The direction
            // is added here, so "CreateTime" with desc becomes "CreateTime desc", and none leaves
            // v_sort unchanged.
            if (v_orderdirection != OrderDirection.none)
            {
                if (v_orderdirection == OrderDirection.desc)
                    v_sort = v_sort + @" desc"; else
                    v_sort = v_sort + @" asc";
            }

            StringBuilder v_strsql = new StringBuilder();
            StringBuilder v_strwhere = new StringBuilder();

            string[] v_showkeys = ParaDescription.ShowKeys;
            string[] v_wherekeys = ParaDescription.WhereKeys;

            // Only the select list is built here, without "select", the from clause or the nolock
            // hint. The view name goes to Run as a separate argument.
            if (v_showkeys.Length > 0)
            {
                for (int v_i = 0; v_i < v_showkeys.Length; v_i++)
                {
                    CQueryShowPara v_showpara = ParaDescription.GetShowPara(v_showkeys[v_i]);
                    v_strsql.Append(v_showpara.ColumName.Name + @" as " + v_showpara.ShowColumName + @",");
                }
                v_strsql.Remove(v_strsql.Length - 1, 1);
            }
            else
            {
                v_strsql.Append("*");
            }

            // Conditions are joined with AND in the same way as in the non-paged query, but no "
            // where " keyword is written.
            if (v_wherekeys.Length > 0)
            {
                for (int v_i = 0; v_i < v_wherekeys.Length; v_i++)
                {
                    CQueryWherePara v_queryPara = ParaDescription.GetWherePara(v_wherekeys[v_i]);
                    v_strwhere.Append(v_queryPara.ColumName.Name + @" " + ConvertClass.ConvertOperationMark(v_queryPara.Operation) + @" " + v_queryPara.ColumValue + @" and ");
                }
                v_strwhere.Remove(v_strwhere.Length - 4, 4);
            }

            // With no registered conditions, OtherWhere is passed on by itself, with no leading
            // keyword. An empty where string is passed when neither source adds anything.
            if (OtherWhere.Trim() != "")
            {
                if (v_strwhere.Length > 0)
                {
                    v_strwhere.Append(@" and " + OtherWhere);
                }
                else
                {
                    v_strwhere.Append(OtherWhere);
                }
            }

            // Run receives the view name, the where fragment, the select list, the sort, and the
            // page size and index. It returns the page as a DataTable and updates o_allrecord_cnt
            // through the ref argument.
            DataTable v_temptable = CSqlServerDataQueryAcess.Instance().Run(@"v_MessGetBillRecordChat",
                                                                            v_strwhere.ToString(),
                                                                            v_strsql.ToString(), v_sort,
                                                                            v_pagesize, v_pageindex,
                                                                            v_connection, ref o_allrecord_cnt);

            return v_temptable;
        }

	}
	// end others

	// begin others
	public class CQueryPara_80045 : CQueryParaBase
	{
        #region fields
		/// <summary>
		/// The column set for vo_ContractMaterialPlan_OtherModule. Each read returns a new
		/// CTableColumn whose type name and integer match the entry the constructor registers under
		/// the same key.
		/// </summary>
		public static CTableColumn ID {get{return new CTableColumn("ID","","Int",1);}}
		public static CTableColumn ContractID {get{return new CTableColumn("ContractID","","Int",2);}}
		public static CTableColumn ContractProductID {get{return new CTableColumn("ContractProductID","","Int",3);}}
		public static CTableColumn SortID {get{return new CTableColumn("SortID","","Int",4);}}
		public static CTableColumn SpecID {get{return new CTableColumn("SpecID","","Int",5);}}
		/// <summary>
		/// The three quantity columns are typed Decimal, so their filter values are written into
		/// the SQL as plain numbers without quotes.
		/// </summary>
		public static CTableColumn PartsNum {get{return new CTableColumn("PartsNum","","Decimal",6);}}
		public static CTableColumn PartsLeftNum {get{return new CTableColumn("PartsLeftNum","","Decimal",7);}}
		public static CTableColumn PartsExecNum {get{return new CTableColumn("PartsExecNum","","Decimal",8);}}
		public static CTableColumn ProductID {get{return new CTableColumn("ProductID","","Int",9);}}
		public static CTableColumn MatrlSpec {get{return new CTableColumn("MatrlSpec","","VarChar",10);}}
		public static CTableColumn StockUnit {get{return new CTableColumn("StockUnit","","VarChar",11);}}
		public static CTableColumn StockPrice {get{return new CTableColumn("StockPrice","","Decimal",12);}}
		public static CTableColumn GoodsCode {get{return new CTableColumn("GoodsCode","","VarChar",13);}}
		public static CTableColumn GoodsCName {get{return new CTableColumn("GoodsCName","","VarChar",14);}}
		public static CTableColumn GoodsEName {get{return new CTableColumn("GoodsEName","","VarChar",15);}}
		public static CTableColumn ContractNo {get{return new CTableColumn("ContractNo","","VarChar",16);}}
		public static CTableColumn SupplyerID {get{return new CTableColumn("SupplyerID","","Int",17);}}
		public static CTableColumn SupplyerName {get{return new CTableColumn("SupplyerName","","VarChar",18);}}
		public static CTableColumn MainGoodsCode {get{return new CTableColumn("MainGoodsCode","","VarChar",19);}}
		public static CTableColumn MainSpecNo {get{return new CTableColumn("MainSpecNo","","VarChar",20);}}
		public static CTableColumn MainGoodsCName {get{return new CTableColumn("MainGoodsCName","","VarChar",21);}}
		public static CTableColumn MainGoodsEname {get{return new CTableColumn("MainGoodsEname","","VarChar",22);}}
		public static CTableColumn MainColor {get{return new CTableColumn("MainColor","","VarChar",23);}}
		public static CTableColumn NegativeID {get{return new CTableColumn("NegativeID","","Int",24);}}
		public static CTableColumn ImageID {get{return new CTableColumn("ImageID","","Int",25);}}
		/// <summary>
		/// The two GUID columns are typed Char, so a filter on them needs a quoted literal as its
		/// value.
		/// </summary>
		public static CTableColumn PartGUID {get{return new CTableColumn("PartGUID","","Char",26);}}
		public static CTableColumn RecGuid {get{return new CTableColumn("RecGuid","","Char",27);}}
        #endregion

        /// <summary>
        /// Registers all 27 columns in key order. The captions in _column_list are the strings
        /// shown next to each key, and RecGuid uses its own name as its caption.
        /// </summary>
        private CQueryPara_80045()
        {
            _propertycollection = CQueryParaCollection.Instance();
            _list = new Hashtable();
            _column_list = new Hashtable();
            _arraylist = new ArrayList();
            // This view name is repeated as a literal in both Query methods below, so a rename
            // must touch all three places.
            _viewname = "vo_ContractMaterialPlan_OtherModule";
            _arraylist.Add("ID");
            _column_list.Add("ID", "主键ID");
            _list.Add("ID", new CTableColumn("ID", "", "Int", 1));
            _arraylist.Add("ContractID");
            _column_list.Add("ContractID", "合同ID");
            _list.Add("ContractID", new CTableColumn("ContractID", "", "Int", 2));
            _arraylist.Add("ContractProductID");
            _column_list.Add("ContractProductID", "合同产品ID");
            _list.Add("ContractProductID", new CTableColumn("ContractProductID", "", "Int", 3));
            _arraylist.Add("SortID");
            _column_list.Add("SortID", "排序");
            _list.Add("SortID", new CTableColumn("SortID", "", "Int", 4));
            _arraylist.Add("SpecID");
            _column_list.Add("SpecID", "规格ID");
            _list.Add("SpecID", new CTableColumn("SpecID", "", "Int", 5));
            _arraylist.Add("PartsNum");
            _column_list.Add("PartsNum", "料件总数量");
            _list.Add("PartsNum", new CTableColumn("PartsNum", "", "Decimal", 6));
            _arraylist.Add("PartsLeftNum");
            _column_list.Add("PartsLeftNum", "料件剩余数量");
            _list.Add("PartsLeftNum", new CTableColumn("PartsLeftNum", "", "Decimal", 7));
            _arraylist.Add("PartsExecNum");
            _column_list.Add("PartsExecNum", "料件执行数量");
            _list.Add("PartsExecNum", new CTableColumn("PartsExecNum", "", "Decimal", 8));
            _arraylist.Add("ProductID");
            _column_list.Add("ProductID", "产品ID");
            _list.Add("ProductID", new CTableColumn("ProductID", "", "Int", 9));
            _arraylist.Add("MatrlSpec");
            _column_list.Add("MatrlSpec", "规格说明");
            _list.Add("MatrlSpec", new CTableColumn("MatrlSpec", "", "VarChar", 10));
            _arraylist.Add("StockUnit");
            _column_list.Add("StockUnit", "采购单位");
            _list.Add("StockUnit", new CTableColumn("StockUnit", "", "VarChar", 11));
            _arraylist.Add("StockPrice");
            _column_list.Add("StockPrice", "采购单价");
            _list.Add("StockPrice", new CTableColumn("StockPrice", "", "Decimal", 12));
            _arraylist.Add("GoodsCode");
            _column_list.Add("GoodsCode", "料件编码");
            _list.Add("GoodsCode", new CTableColumn("GoodsCode", "", "VarChar", 13));
            _arraylist.Add("GoodsCName");
            _column_list.Add("GoodsCName", "中文名称");
            _list.Add("GoodsCName", new CTableColumn("GoodsCName", "", "VarChar", 14));
            _arraylist.Add("GoodsEName");
            _column_list.Add("GoodsEName", "英文名称");
            _list.Add("GoodsEName", new CTableColumn("GoodsEName", "", "VarChar", 15));
            _arraylist.Add("ContractNo");
            _column_list.Add("ContractNo", "销售合同号");
            _list.Add("ContractNo", new CTableColumn("ContractNo", "", "VarChar", 16));
            _arraylist.Add("SupplyerID");
            _column_list.Add("SupplyerID", "供应商ID");
            _list.Add("SupplyerID", new CTableColumn("SupplyerID", "", "Int", 17));
            _arraylist.Add("SupplyerName");
            _column_list.Add("SupplyerName", "供应商名称");
            _list.Add("SupplyerName", new CTableColumn("SupplyerName", "", "VarChar", 18));
            _arraylist.Add("MainGoodsCode");
            _column_list.Add("MainGoodsCode", "成品产品编码");
            _list.Add("MainGoodsCode", new CTableColumn("MainGoodsCode", "", "VarChar", 19));
            _arraylist.Add("MainSpecNo");
            _column_list.Add("MainSpecNo", "成品规格");
            _list.Add("MainSpecNo", new CTableColumn("MainSpecNo", "", "VarChar", 20));
            _arraylist.Add("MainGoodsCName");
            _column_list.Add("MainGoodsCName", "成品中文名");
            _list.Add("MainGoodsCName", new CTableColumn("MainGoodsCName", "", "VarChar", 21));
            _arraylist.Add("MainGoodsEname");
            _column_list.Add("MainGoodsEname", "成品英文名");
            _list.Add("MainGoodsEname", new CTableColumn("MainGoodsEname", "", "VarChar", 22));
            _arraylist.Add("MainColor");
            _column_list.Add("MainColor", "成品颜色");
            _list.Add("MainColor", new CTableColumn("MainColor", "", "VarChar", 23));
            _arraylist.Add("NegativeID");
            _column_list.Add("NegativeID", "反向ID");
            _list.Add("NegativeID", new CTableColumn("NegativeID", "", "Int", 24));
            _arraylist.Add("ImageID");
            _column_list.Add("ImageID", "图片ID");
            _list.Add("ImageID", new CTableColumn("ImageID", "", "Int", 25));
            _arraylist.Add("PartGUID");
            _column_list.Add("PartGUID", "自身GUID");
            _list.Add("PartGUID", new CTableColumn("PartGUID", "", "Char", 26));
            _arraylist.Add("RecGuid");
            _column_list.Add("RecGuid", "RecGuid");
            _list.Add("RecGuid", new CTableColumn("RecGuid", "", "Char", 27));
        }

        /// <summary>
        /// Each call returns a new builder with its own term collection. Terms added to one builder
        /// are not carried into the next call to Instance().
        /// </summary>
        public new static CQueryPara_80045 Instance()
        {
            return new CQueryPara_80045();
        }

        public override void Add(CTableColumn v_columnname, string v_columnvalue, OperationMark v_operation)
        {
            _propertycollection.Add(CQueryWherePara.Instance(v_columnname, v_columnvalue, v_operation));
        }

        /// <summary>
        /// The integer overload casts to OperationMark without any check, in the same way as the
        /// first class.
        /// </summary>
        public override void Add(CTableColumn v_columnname, string v_columnvalue, int v_operation)
        {
            _propertycollection.Add(CQueryWherePara.Instance(v_columnname, v_columnvalue, (OperationMark)v_operation));
        }

        /// <summary>
        /// Adds a show term under an explicit alias, which the generated SQL writes after "as".
        /// </summary>
        public override void Add(CTableColumn v_columnname, string v_showcolumname)
        {
            _propertycollection.Add(CQueryShowPara.Instance(v_columnname, v_showcolumname));
        }

        public override void Add(CTableColumn v_columnname)
        {
            _propertycollection.Add(CQueryShowPara.Instance(v_columnname));
        }

        /// <summary>
        /// Convenience form that opens a connection from CEnvironment's current connection string
        /// and disposes it once the connection-taking overload returns.
        /// </summary>
        public override DataTable Query(string v_sort)
        {
            using (SqlConnection myconnection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                return Query(v_sort, myconnection);
            }
        }

        /// <summary>
        /// Produces a single statement of the form "select list from
        /// vo_ContractMaterialPlan_OtherModule with (nolock) where … sort". The caller must supply
        /// v_sort as a complete order-by clause or as an empty string.
        /// </summary>
        public override DataTable Query(string v_sort, SqlConnection v_connection)
        {
            StringBuilder v_strsql = new StringBuilder();
            StringBuilder v_strwhere = new StringBuilder();

            string[] showkeys = ParaDescription.ShowKeys;
            string[] wherekeys = ParaDescription.WhereKeys;

            if (showkeys.Length > 0)
            {
                v_strsql.Append("select ");
                for (int i = 0; i < showkeys.Length; i++)
                {
                    CQueryShowPara v_showpara = ParaDescription.GetShowPara(showkeys[i]);
                    v_strsql.Append(v_showpara.ColumName.Name + " as " + v_showpara.ShowColumName + ",");
                }
                // Drops the comma left after the last alias. This only runs when at least one show
                // term exists, so the buffer is never empty at this point.
                v_strsql.Remove(v_strsql.Length - 1, 1);
                v_strsql.Append(" from vo_ContractMaterialPlan_OtherModule with (nolock) ");
            }
            else
            {
                v_strsql.Append("select * from vo_ContractMaterialPlan_OtherModule with (nolock) ");
            }

            if (wherekeys.Length > 0)
            {
                v_strwhere.Append(" where ");
                for (int i = 0; i < wherekeys.Length; i++)
                {
                    CQueryWherePara v_queryPara = ParaDescription.GetWherePara(wherekeys[i]);
                    // Values are inserted unquoted and unescaped. Example: ContractID 12 with an
                    // equals mark gives "ContractID = 12 and " before the trailing "and " is cut
                    // off.
                    v_strwhere.Append(v_queryPara.ColumName.Name + " " + ConvertClass.ConvertOperationMark(v_queryPara.Operation) + " " + v_queryPara.ColumValue + " and ");
                }
                v_strwhere.Remove(v_strwhere.Length - 4, 4);
            }

            // The extra condition is appended last, so it is combined with AND after all the
            // registered conditions.
            if (OtherWhere.Trim() != "")
            {
                if (v_strwhere.Length > 0)
                {
                    v_strwhere.Append(" and " + OtherWhere);
                }
                else
                {
                    v_strwhere.Append(" where " + OtherWhere);
                }
            }

            // The statement is executed on the supplied connection, and the resulting table is
            // returned to the caller as it is.
            DataTable v_temptable = CSqlServerDataQueryAcess.Instance().Run(v_strsql.ToString() + v_strwhere.ToString() + " " + v_sort, v_connection);
            return v_temptable;
        }

        /// <summary>
        /// The total count is set to 0 here, and the nested call assigns its own value before
        /// returning.
        /// </summary>
        public override DataTable Query(int v_pagesize, int v_pageindex, string v_sort,
                                        OrderDirection v_orderdirection, out int o_allrecord_cnt)
        {
            o_allrecord_cnt = 0;
            using (SqlConnection myconnection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                return Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt, myconnection);
            }
        }

        public override DataTable Query(int v_pagesize, int v_pageindex, string v_sort,
                                        OrderDirection v_orderdirection, out int o_allrecord_cnt, SqlConnection v_connection)
        {
            // The out value must be assigned before it is passed by ref to Run.
            o_allrecord_cnt = 0;
            // Example: v_sort "SortID" with asc becomes "SortID asc". With none, the caller's text
            // is used unchanged, including any direction it already contains.
            if (v_orderdirection != OrderDirection.none)
            {
                if (v_orderdirection == OrderDirection.desc)
                    v_sort = v_sort + @" desc"; else
                    v_sort = v_sort + @" asc";
            }

            StringBuilder v_strsql = new StringBuilder();
            StringBuilder v_strwhere = new StringBuilder();

            string[] v_showkeys = ParaDescription.ShowKeys;
            string[] v_wherekeys = ParaDescription.WhereKeys;

            // The paged select list holds only "name as alias" pairs, or "*" when no show term was
            // added.
            if (v_showkeys.Length > 0)
            {
                for (int v_i = 0; v_i < v_showkeys.Length; v_i++)
                {
                    CQueryShowPara v_showpara = ParaDescription.GetShowPara(v_showkeys[v_i]);
                    v_strsql.Append(v_showpara.ColumName.Name + @" as " + v_showpara.ShowColumName + @",");
                }
                v_strsql.Remove(v_strsql.Length - 1, 1);
            }
            else
            {
                v_strsql.Append("*");
            }

            if (v_wherekeys.Length > 0)
            {
                for (int v_i = 0; v_i < v_wherekeys.Length; v_i++)
                {
                    CQueryWherePara v_queryPara = ParaDescription.GetWherePara(v_wherekeys[v_i]);
                    v_strwhere.Append(v_queryPara.ColumName.Name + @" " + ConvertClass.ConvertOperationMark(v_queryPara.Operation) + @" " + v_queryPara.ColumValue + @" and ");
                }
                // Removing four characters strips the final "and " and leaves one trailing space,
                // the same as in the non-paged method.
                v_strwhere.Remove(v_strwhere.Length - 4, 4);
            }

            // Without registered conditions, OtherWhere becomes the entire where fragment. It is
            // passed without the " where " keyword that the non-paged method adds.
            if (OtherWhere.Trim() != "")
            {
                if (v_strwhere.Length > 0)
                {
                    v_strwhere.Append(@" and " + OtherWhere);
                }
                else
                {
                    v_strwhere.Append(OtherWhere);
                }
            }

            // The view name, where fragment, select list, sort, page size, page index and
            // connection go to the paged Run overload. The total record count comes back through
            // o_allrecord_cnt by ref.
            DataTable v_temptable = CSqlServerDataQueryAcess.Instance().Run(@"vo_ContractMaterialPlan_OtherModule",
                                                                            v_strwhere.ToString(),
                                                                            v_strsql.ToString(), v_sort,
                                                                            v_pagesize, v_pageindex,
                                                                            v_connection, ref o_allrecord_cnt);

            return v_temptable;
        }

	}
	// end others

}
