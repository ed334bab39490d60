/*
 * Describes the columns of the vs_Arrange view and turns collected query parameters into SQL
 * SELECT text that runs against SQL Server. Static properties hand out column descriptors, and the
 * private constructor registers the same 35 columns with display captions. Instance is how callers
 * get an object. Callers record where-conditions and displayed columns in _propertycollection
 * through the Add overloads. A Query overload then reads the show and where keys from
 * ParaDescription, plus OtherWhere. The plain overloads build one complete statement with the sort
 * appended, while the paged overloads pass the view name, bare condition, column list and sort to
 * a paging Run call that also reports the total row count.
 */
using System;
using System.Collections;
using System.Data;
using EvlaRa.WebAppPlat;
using System.Runtime.Remoting;
using System.Data.SqlClient;
using System.Text;
using DataComponent.SqlServer;

namespace PelteVio.Sample
{
    /// <summary>
    /// The column set and view name are fixed for this class. Adding a column means keeping the
    /// static property, the three constructor entries and the ordinal in step.
    /// </summary>
    public class CQueryPara_320011 : EvlaRa.DataLib.CQueryParaBase
    {
        /// <summary>
        /// Each getter builds a new CTableColumn on every call from the column name, an empty
        /// second argument, the SQL type name and a 1-based ordinal. The arguments match the entry
        /// the constructor stores under the same key in _list.
        /// </summary>
        public static EvlaRa.DataLib.CTableColumn ID
        {
            get
            {
                return new EvlaRa.DataLib.CTableColumn("ID", "", "Int", 1);
            }
        }
        public static EvlaRa.DataLib.CTableColumn ParentID
        {
            get
            {
                return new EvlaRa.DataLib.CTableColumn("ParentID", "", "Int", 2);
            }
        }
        public static EvlaRa.DataLib.CTableColumn ArrangeNo
        {
            get
            {
                return new EvlaRa.DataLib.CTableColumn("ArrangeNo", "", "VarChar", 3);
            }
        }
        public static EvlaRa.DataLib.CTableColumn CustID
        {
            get
            {
                return new EvlaRa.DataLib.CTableColumn("CustID", "", "Int", 4);
            }
        }
        public static EvlaRa.DataLib.CTableColumn CustName
        {
            get
            {
                return new EvlaRa.DataLib.CTableColumn("CustName", "", "VarChar", 5);
            }
        }
        public static EvlaRa.DataLib.CTableColumn CustOpCode
        {
            get
            {
                return new EvlaRa.DataLib.CTableColumn("CustOpCode", "", "VarChar", 6);
            }
        }
        public static EvlaRa.DataLib.CTableColumn CustOpName
        {
            get
            {
                return new EvlaRa.DataLib.CTableColumn("CustOpName", "", "VarChar", 7);
            }
        }
        public static EvlaRa.DataLib.CTableColumn OrderDate
        {
            get
            {
                return new EvlaRa.DataLib.CTableColumn("OrderDate", "", "DateTime", 8);
            }
        }
        public static EvlaRa.DataLib.CTableColumn DeliverDate
        {
            get
            {
                return new EvlaRa.DataLib.CTableColumn("DeliverDate", "", "DateTime", 9);
            }
        }
        public static EvlaRa.DataLib.CTableColumn SkillOpCode
        {
            get
            {
                return new EvlaRa.DataLib.CTableColumn("SkillOpCode", "", "VarChar", 10);
            }
        }
        public static EvlaRa.DataLib.CTableColumn SkillOpName
        {
            get
            {
                return new EvlaRa.DataLib.CTableColumn("SkillOpName", "", "VarChar", 11);
            }
        }
        public static EvlaRa.DataLib.CTableColumn CustGoodsCode
        {
            get
            {
                return new EvlaRa.DataLib.CTableColumn("CustGoodsCode", "", "VarChar", 12);
            }
        }
        public static EvlaRa.DataLib.CTableColumn FactoryNo
        {
            get
            {
                return new EvlaRa.DataLib.CTableColumn("FactoryNo", "", "VarChar", 13);
            }
        }
        public static EvlaRa.DataLib.CTableColumn OpCode
        {
            get
            {
                return new EvlaRa.DataLib.CTableColumn("OpCode", "", "VarChar", 14);
            }
        }
        public static EvlaRa.DataLib.CTableColumn OpName
        {
            get
            {
                return new EvlaRa.DataLib.CTableColumn("OpName", "", "VarChar", 15);
            }
        }
        public static EvlaRa.DataLib.CTableColumn Memo
        {
            get
            {
                return new EvlaRa.DataLib.CTableColumn("Memo", "", "VarChar", 16);
            }
        }
        public static EvlaRa.DataLib.CTableColumn bIsSample
        {
            get
            {
                return new EvlaRa.DataLib.CTableColumn("bIsSample", "", "Char", 17);
            }
        }
        /// <summary>
        /// Unlike most columns, CompanyID passes "DictCompany" as its second argument, the same
        /// value the constructor stores for it.
        /// </summary>
        public static EvlaRa.DataLib.CTableColumn CompanyID
        {
            get
            {
                return new EvlaRa.DataLib.CTableColumn("CompanyID", "DictCompany", "Int", 18);
            }
        }
        public static EvlaRa.DataLib.CTableColumn CurrOpCode
        {
            get
            {
                return new EvlaRa.DataLib.CTableColumn("CurrOpCode", "", "VarChar", 19);
            }
        }
        public static EvlaRa.DataLib.CTableColumn NowCustOpCode
        {
            get
            {
                return new EvlaRa.DataLib.CTableColumn("NowCustOpCode", "", "VarChar", 20);
            }
        }
        public static EvlaRa.DataLib.CTableColumn CustBoxID
        {
            get
            {
                return new EvlaRa.DataLib.CTableColumn("CustBoxID", "", "Int", 21);
            }
        }
        public static EvlaRa.DataLib.CTableColumn SourceType
        {
            get
            {
                return new EvlaRa.DataLib.CTableColumn("SourceType", "", "Int", 22);
            }
        }
        public static EvlaRa.DataLib.CTableColumn ApproveLevel
        {
            get
            {
                return new EvlaRa.DataLib.CTableColumn("ApproveLevel", "", "Int", 23);
            }
        }
        public static EvlaRa.DataLib.CTableColumn ApproveFlowID
        {
            get
            {
                return new EvlaRa.DataLib.CTableColumn("ApproveFlowID", "", "Int", 24);
            }
        }
        /// <summary>
        /// ApproveStatus is the other column with a non-empty second argument, "DictApproveStatus",
        /// and it is typed Char.
        /// </summary>
        public static EvlaRa.DataLib.CTableColumn ApproveStatus
        {
            get
            {
                return new EvlaRa.DataLib.CTableColumn("ApproveStatus", "DictApproveStatus", "Char", 25);
            }
        }
        public static EvlaRa.DataLib.CTableColumn EditNum
        {
            get
            {
                return new EvlaRa.DataLib.CTableColumn("EditNum", "", "Int", 26);
            }
        }
        public static EvlaRa.DataLib.CTableColumn ExecStatus
        {
            get
            {
                return new EvlaRa.DataLib.CTableColumn("ExecStatus", "", "Char", 27);
            }
        }
        public static EvlaRa.DataLib.CTableColumn DefaultScheme
        {
            get
            {
                return new EvlaRa.DataLib.CTableColumn("DefaultScheme", "", "VarChar", 28);
            }
        }
        public static EvlaRa.DataLib.CTableColumn ApproveOpCode
        {
            get
            {
                return new EvlaRa.DataLib.CTableColumn("ApproveOpCode", "", "VarChar", 29);
            }
        }
        public static EvlaRa.DataLib.CTableColumn CreateTime
        {
            get
            {
                return new EvlaRa.DataLib.CTableColumn("CreateTime", "", "DateTime", 30);
            }
        }
        public static EvlaRa.DataLib.CTableColumn EditTime
        {
            get
            {
                return new EvlaRa.DataLib.CTableColumn("EditTime", "", "DateTime", 31);
            }
        }
        public static EvlaRa.DataLib.CTableColumn LineColor
        {
            get
            {
                return new EvlaRa.DataLib.CTableColumn("LineColor", "", "Int", 32);
            }
        }
        public static EvlaRa.DataLib.CTableColumn IsAutoNo
        {
            get
            {
                return new EvlaRa.DataLib.CTableColumn("IsAutoNo", "", "Char", 33);
            }
        }
        public static EvlaRa.DataLib.CTableColumn Status
        {
            get
            {
                return new EvlaRa.DataLib.CTableColumn("Status", "", "Char", 34);
            }
        }
        public static EvlaRa.DataLib.CTableColumn TransOpCode
        {
            get
            {
                return new EvlaRa.DataLib.CTableColumn("TransOpCode", "", "VarChar", 35);
            }
        }
        /// <summary>
        /// Private, so objects come only from Instance. It fills three parallel collections keyed
        /// by column name: _arraylist keeps the registration order, _column_list maps each name to
        /// its display caption, and _list maps each name to its CTableColumn.
        /// </summary>
        private CQueryPara_320011()
        {
            // The Add overloads below push their parameters into this collection, which comes from
            // CQueryParaCollection.Instance rather than being created here.
            _propertycollection=EvlaRa.DataLib.CQueryParaCollection.Instance();
            _list = new Hashtable();
            _column_list = new Hashtable();
            _arraylist = new ArrayList();
            // _viewname holds the same view name that the Query overloads write literally into
            // their SQL, so a rename has to change both places.
            _viewname = "vs_Arrange";
            // Hashtable.Add throws on a duplicate key, so each column name may be registered only
            // once. The order here runs from ID to TransOpCode and follows the ordinals 1 to 35.
            _arraylist.Add("ID");
            _column_list.Add("ID", "自动ID");
            _list.Add("ID", new EvlaRa.DataLib.CTableColumn("ID", "", "Int", 1));
            _arraylist.Add("ParentID");
            _column_list.Add("ParentID", "父节点");
            _list.Add("ParentID", new EvlaRa.DataLib.CTableColumn("ParentID", "", "Int", 2));
            _arraylist.Add("ArrangeNo");
            _column_list.Add("ArrangeNo", "开发单号");
            _list.Add("ArrangeNo", new EvlaRa.DataLib.CTableColumn("ArrangeNo", "", "VarChar", 3));
            _arraylist.Add("CustID");
            _column_list.Add("CustID", "客户ID");
            _list.Add("CustID", new EvlaRa.DataLib.CTableColumn("CustID", "", "Int", 4));
            _arraylist.Add("CustName");
            _column_list.Add("CustName", "客户名称");
            _list.Add("CustName", new EvlaRa.DataLib.CTableColumn("CustName", "", "VarChar", 5));
            _arraylist.Add("CustOpCode");
            _column_list.Add("CustOpCode", "业务员");
            _list.Add("CustOpCode", new EvlaRa.DataLib.CTableColumn("CustOpCode", "", "VarChar", 6));
            // CustOpName has the same caption as CustOpCode. Captions need not be unique; only the
            // keys must be.
            _arraylist.Add("CustOpName");
            _column_list.Add("CustOpName", "业务员");
            _list.Add("CustOpName", new EvlaRa.DataLib.CTableColumn("CustOpName", "", "VarChar", 7));
            _arraylist.Add("OrderDate");
            _column_list.Add("OrderDate", "订单日期");
            _list.Add("OrderDate", new EvlaRa.DataLib.CTableColumn("OrderDate", "", "DateTime", 8));
            _arraylist.Add("DeliverDate");
            _column_list.Add("DeliverDate", "交付日期");
            _list.Add("DeliverDate", new EvlaRa.DataLib.CTableColumn("DeliverDate", "", "DateTime", 9));
            _arraylist.Add("SkillOpCode");
            _column_list.Add("SkillOpCode", "技术员");
            _list.Add("SkillOpCode", new EvlaRa.DataLib.CTableColumn("SkillOpCode", "", "VarChar", 10));
            _arraylist.Add("SkillOpName");
            _column_list.Add("SkillOpName", "技术员");
            _list.Add("SkillOpName", new EvlaRa.DataLib.CTableColumn("SkillOpName", "", "VarChar", 11));
            _arraylist.Add("CustGoodsCode");
            _column_list.Add("CustGoodsCode", "客户货号");
            _list.Add("CustGoodsCode", new EvlaRa.DataLib.CTableColumn("CustGoodsCode", "", "VarChar", 12));
            _arraylist.Add("FactoryNo");
            _column_list.Add("FactoryNo", "工厂货号");
            _list.Add("FactoryNo", new EvlaRa.DataLib.CTableColumn("FactoryNo", "", "VarChar", 13));
            _arraylist.Add("OpCode");
            _column_list.Add("OpCode", "操作员");
            _list.Add("OpCode", new EvlaRa.DataLib.CTableColumn("OpCode", "", "VarChar", 14));
            _arraylist.Add("OpName");
            _column_list.Add("OpName", "操作员");
            _list.Add("OpName", new EvlaRa.DataLib.CTableColumn("OpName", "", "VarChar", 15));
            _arraylist.Add("Memo");
            _column_list.Add("Memo", "备注");
            _list.Add("Memo", new EvlaRa.DataLib.CTableColumn("Memo", "", "VarChar", 16));
            _arraylist.Add("bIsSample");
            _column_list.Add("bIsSample", "是否打样");
            _list.Add("bIsSample", new EvlaRa.DataLib.CTableColumn("bIsSample", "", "Char", 17));
            _arraylist.Add("CompanyID");
            _column_list.Add("CompanyID", "执行单位");
            _list.Add("CompanyID", new EvlaRa.DataLib.CTableColumn("CompanyID", "DictCompany", "Int", 18));
            _arraylist.Add("CurrOpCode");
            _column_list.Add("CurrOpCode", "当前业务员");
            _list.Add("CurrOpCode", new EvlaRa.DataLib.CTableColumn("CurrOpCode", "", "VarChar", 19));
            _arraylist.Add("NowCustOpCode");
            _column_list.Add("NowCustOpCode", "当前业务员");
            _list.Add("NowCustOpCode", new EvlaRa.DataLib.CTableColumn("NowCustOpCode", "", "VarChar", 20));
            _arraylist.Add("CustBoxID");
            _column_list.Add("CustBoxID", "客户箱ID");
            _list.Add("CustBoxID", new EvlaRa.DataLib.CTableColumn("CustBoxID", "", "Int", 21));
            _arraylist.Add("SourceType");
            _column_list.Add("SourceType", "来源ID");
            _list.Add("SourceType", new EvlaRa.DataLib.CTableColumn("SourceType", "", "Int", 22));
            _arraylist.Add("ApproveLevel");
            _column_list.Add("ApproveLevel", "审批级别");
            _list.Add("ApproveLevel", new EvlaRa.DataLib.CTableColumn("ApproveLevel", "", "Int", 23));
            _arraylist.Add("ApproveFlowID");
            _column_list.Add("ApproveFlowID", "审批流程ID");
            _list.Add("ApproveFlowID", new EvlaRa.DataLib.CTableColumn("ApproveFlowID", "", "Int", 24));
            _arraylist.Add("ApproveStatus");
            _column_list.Add("ApproveStatus", "审批状态");
            _list.Add("ApproveStatus", new EvlaRa.DataLib.CTableColumn("ApproveStatus", "DictApproveStatus", "Char", 25));
            _arraylist.Add("EditNum");
            _column_list.Add("EditNum", "重打次数");
            _list.Add("EditNum", new EvlaRa.DataLib.CTableColumn("EditNum", "", "Int", 26));
            _arraylist.Add("ExecStatus");
            _column_list.Add("ExecStatus", "执行状态");
            _list.Add("ExecStatus", new EvlaRa.DataLib.CTableColumn("ExecStatus", "", "Char", 27));
            _arraylist.Add("DefaultScheme");
            _column_list.Add("DefaultScheme", "默认方案");
            _list.Add("DefaultScheme", new EvlaRa.DataLib.CTableColumn("DefaultScheme", "", "VarChar", 28));
            _arraylist.Add("ApproveOpCode");
            _column_list.Add("ApproveOpCode", "审批人");
            _list.Add("ApproveOpCode", new EvlaRa.DataLib.CTableColumn("ApproveOpCode", "", "VarChar", 29));
            _arraylist.Add("CreateTime");
            _column_list.Add("CreateTime", "创建时间");
            _list.Add("CreateTime", new EvlaRa.DataLib.CTableColumn("CreateTime", "", "DateTime", 30));
            _arraylist.Add("EditTime");
            _column_list.Add("EditTime", "编辑时间");
            _list.Add("EditTime", new EvlaRa.DataLib.CTableColumn("EditTime", "", "DateTime", 31));
            _arraylist.Add("LineColor");
            _column_list.Add("LineColor", "记录颜色");
            _list.Add("LineColor", new EvlaRa.DataLib.CTableColumn("LineColor", "", "Int", 32));
            _arraylist.Add("IsAutoNo");
            _column_list.Add("IsAutoNo", "是否自动编号");
            _list.Add("IsAutoNo", new EvlaRa.DataLib.CTableColumn("IsAutoNo", "", "Char", 33));
            _arraylist.Add("Status");
            _column_list.Add("Status", "状态");
            _list.Add("Status", new EvlaRa.DataLib.CTableColumn("Status", "", "Char", 34));
            _arraylist.Add("TransOpCode");
            _column_list.Add("TransOpCode", "转移业务员");
            _list.Add("TransOpCode", new EvlaRa.DataLib.CTableColumn("TransOpCode", "", "VarChar", 35));
        }
        /// <summary>
        /// Returns a new object on every call rather than a cached one, so the constructor runs
        /// again each time.
        /// </summary>
        public static CQueryPara_320011 Instance()
        {
            return new CQueryPara_320011();
        }
        /// <summary>
        /// Records a where-condition of column, value and operator as a CQueryWherePara. Query
        /// later writes the value into the SQL text exactly as given, so any quotes a text or date
        /// value needs must already be part of v_columnvalue.
        /// </summary>
        public override void Add(EvlaRa.DataLib.CTableColumn v_columnname, System.String v_columnvalue, EvlaRa.DataLib.OperationMark v_operation)
        {
            _propertycollection.Add(EvlaRa.DataLib.CQueryWherePara.Instance(v_columnname, v_columnvalue, v_operation));
        }
        /// <summary>
        /// Same as the overload above, but the operator arrives as an int and is cast to
        /// OperationMark. A C# enum cast accepts any int, including values with no named member.
        /// </summary>
        public override void Add(EvlaRa.DataLib.CTableColumn v_columnname, System.String v_columnvalue, System.Int32 v_operation)
        {
            _propertycollection.Add(EvlaRa.DataLib.CQueryWherePara.Instance(v_columnname, v_columnvalue, (EvlaRa.DataLib.OperationMark)v_operation));
        }
        /// <summary>
        /// Records a column to display, together with the alias that Query writes after "as" in the
        /// select list.
        /// </summary>
        public override void Add(EvlaRa.DataLib.CTableColumn v_columnname, System.String v_showcolumname)
        {
            _propertycollection.Add(EvlaRa.DataLib.CQueryShowPara.Instance(v_columnname, v_showcolumname));
        }
        /// <summary>
        /// Records a display column built from the descriptor alone, through
        /// CQueryShowPara.Instance.
        /// </summary>
        public override void Add(EvlaRa.DataLib.CTableColumn v_columnname)
        {
            _propertycollection.Add(EvlaRa.DataLib.CQueryShowPara.Instance(v_columnname));
        }
        /// <summary>
        /// Creates a connection from the current environment's connection string and delegates to
        /// the overload below. The using block disposes the connection once the inner Query has
        /// returned its table.
        /// </summary>
        public override System.Data.DataTable Query(System.String v_sort)
        {
            using (SqlConnection o_connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                return this.Query(v_sort, o_connection);
            }
        }
        /// <summary>
        /// Builds one complete statement: a select list or *, the view with a nolock hint, an
        /// optional where clause, and then v_sort after a single space. Because of this, v_sort
        /// must be a whole trailing clause, such as an order by, or empty.
        /// </summary>
        public override System.Data.DataTable Query(System.String v_sort, System.Data.SqlClient.SqlConnection v_connection)
        {
            System.Text.StringBuilder sqlbuilder = new System.Text.StringBuilder();
            System.Text.StringBuilder wherebuilder = new System.Text.StringBuilder();            
            String[] columnkeys = this.ParaDescription.ShowKeys;
            String[] wherekeys = this.ParaDescription.WhereKeys;
            // With no show keys, every view column comes back under its own name through the
            // select * branch.
            if (columnkeys.Length > 0)
            {
                sqlbuilder.Append("select "); 
                for (int i = 0; i < columnkeys.Length; i++)
                {
                    EvlaRa.DataLib.CQueryShowPara showpara = this.ParaDescription.GetShowPara(columnkeys[i]);
                    // Each column is written as "Name as Alias,". Example: ArrangeNo and CustName
                    // give "select ArrangeNo as <alias1>,CustName as <alias2>," before the strip
                    // below.
                    sqlbuilder.Append(showpara.ColumName.Name+" as "+showpara.ShowColumName+",");
                }
                // Drops the comma after the last column, and the from part follows with its own
                // leading space.
                sqlbuilder.Remove(sqlbuilder.Length - 1, 1);
                sqlbuilder.Append(" from vs_Arrange with (nolock) ");
            }
            else
            {
                sqlbuilder.Append("select * from vs_Arrange with (nolock) ");
            }
            if (wherekeys.Length > 0)
            {
                wherebuilder.Append(" where ");
                for (int i = 0; i < wherekeys.Length; i++)
                {
                    EvlaRa.DataLib.CQueryWherePara wherepara = this.ParaDescription.GetWherePara(wherekeys[i]);
                    // Conditions are joined with and. The operator text from ConvertOperationMark
                    // goes between name and value, and ColumValue is pasted in unchanged.
                    wherebuilder.Append(wherepara.ColumName.Name + " " + EvlaRa.DataLib.ConvertClass.ConvertOperationMark(wherepara.Operation) + " " + wherepara.ColumValue + " and ");
                }
                // Each condition ends in " and ", which is five characters. Removing the last four
                // drops "and " and leaves one trailing space. Example: two conditions give " where
                // A op 1 and B op 2 ".
                wherebuilder.Remove(wherebuilder.Length - 4, 4);
            }            
            // OtherWhere is extra condition text. It is and-ed onto the built conditions, or opens
            // the where clause itself when there are none. Because of Trim, whitespace-only text
            // counts as absent.
            if (this.OtherWhere.Trim() != "")
            {
                if (wherebuilder.Length > 0)
                {
                    wherebuilder.Append(" and " + OtherWhere);
                }
                else
                {
                    wherebuilder.Append(" where " + OtherWhere);
                }
            }
            // The select part, the where part and v_sort are concatenated into one string and run
            // on the caller's connection.
            System.Data.DataTable o_datatable = CSqlServerDataQueryAcess.Instance().Run(sqlbuilder.ToString()+wherebuilder.ToString()+" "+v_sort, v_connection);
            return o_datatable;
        }
        /// <summary>
        /// Paged variant for callers without a connection. It builds a connection from the
        /// environment string like the unpaged overload, and the total count comes back through the
        /// out parameter.
        /// </summary>
        public override System.Data.DataTable Query(System.Int32 v_pagesize, System.Int32 v_pageindex, System.String v_sort, EvlaRa.DataLib.OrderDirection v_orderdirection, out System.Int32 o_allrecord_cnt)
        {
            // Starts at 0, and the inner overload sets it again before passing it on.
            o_allrecord_cnt = 0;
            using (SqlConnection o_connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                return this.Query(v_pagesize,v_pageindex,v_sort,v_orderdirection,out o_allrecord_cnt,o_connection);
            }
        }
        /// <summary>
        /// Unlike the unpaged version, this builds separate pieces rather than one statement: the
        /// column list, the condition text without a where keyword, and the sort with its
        /// direction. It passes them, with the view name, page size and page index, to the paging
        /// Run overload.
        /// </summary>
        public override System.Data.DataTable Query(System.Int32 v_pagesize, System.Int32 v_pageindex, System.String v_sort, EvlaRa.DataLib.OrderDirection v_orderdirection, out System.Int32 o_allrecord_cnt, System.Data.SqlClient.SqlConnection v_connection)
        {
            // Assigned here because it is passed to Run by ref, and C# requires a ref argument to
            // be definitely assigned.
            o_allrecord_cnt = 0;
            // With OrderDirection.none, v_sort is passed on as given. With desc, "CreateTime"
            // becomes "CreateTime desc", and any other direction appends " asc".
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
            System.Text.StringBuilder columnbuilder = new System.Text.StringBuilder();//字段
            System.Text.StringBuilder wherebuilder = new System.Text.StringBuilder();//where条件
            String[] columnkeys = this.ParaDescription.ShowKeys;
            String[] wherekeys = this.ParaDescription.WhereKeys;
            if (columnkeys.Length > 0)
            {
                for (int i = 0; i < columnkeys.Length; i++)
                {
                    EvlaRa.DataLib.CQueryShowPara showpara = this.ParaDescription.GetShowPara(columnkeys[i]);
                    columnbuilder.Append(showpara.ColumName.Name + " as " + showpara.ShowColumName + ",");
                }
                columnbuilder.Remove(columnbuilder.Length - 1, 1);
            }
            else
            {
                // No show keys means the column list is just *.
                columnbuilder.Append("*");
            }
            if (wherekeys.Length > 0)
            {
                for (int i = 0; i < wherekeys.Length; i++)
                {
                    EvlaRa.DataLib.CQueryWherePara wherepara = this.ParaDescription.GetWherePara(wherekeys[i]);
                    // Builds the same condition text as the unpaged overload, but no " where "
                    // prefix is written, so Run receives the bare condition.
                    wherebuilder.Append(wherepara.ColumName.Name + " " + EvlaRa.DataLib.ConvertClass.ConvertOperationMark(wherepara.Operation) + " " + wherepara.ColumValue + " and ");
                }
                wherebuilder.Remove(wherebuilder.Length - 4, 4);
            }            
            if (this.OtherWhere.Trim() != "")
            {
                if (wherebuilder.Length > 0)
                {
                    wherebuilder.Append(" and " + OtherWhere);
                }
                else
                {
                    // With no built conditions, OtherWhere becomes the whole condition, again
                    // without a where keyword, in contrast to the unpaged overload.
                    wherebuilder.Append(OtherWhere);
                }
            }
            // Run receives o_allrecord_cnt by ref, so the total row count it reports reaches the
            // caller. An empty condition string is passed when there are neither where keys nor
            // OtherWhere.
            System.Data.DataTable o_datatable = CSqlServerDataQueryAcess.Instance().Run("vs_Arrange", wherebuilder.ToString(), columnbuilder.ToString(), v_sort, v_pagesize, v_pageindex, v_connection, ref o_allrecord_cnt);
            return o_datatable;
        }
    }      
}
