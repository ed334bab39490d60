//##############################################################################
//#  文 件 名：CQueryPara_50043.cs
//#  创建日期：2013-04-15 09:58:13
//#  DB_TYPE：MSSQL
//#  CREATE_TYPE：CodeSmith
//#  说    明：FTM份额代销系统之快递收寄历史
//##############################################################################

using System;
using System.Data;
using System.Data.SqlClient;
using System.Text;
using System.Collections;
using EvlaRa.WebAppPlat;
using DataComponent.SqlServer;
using EvlaRa.DataLib;
namespace PelteVio.Product
{
    /// <summary>
    /// 查询类实体4.0
    /// </summary>
    public class CQueryPara_50043:CQueryParaBase
    {        /// <summary>
        /// 单据ID
        /// </summary>
        public static CTableColumn ID
        {
            // Describes the columns of the view vs_SoonHistory and builds SQL queries against it
            // from caller-chosen display columns and conditions. Each static property returns a
            // new CTableColumn built from a column name, a second string that is empty for most
            // columns, a SQL type name and an ordinal from 1 to 25. The private constructor
            // registers the same 25 columns, in the same order, in three collections. The Add
            // overloads queue condition and display parameters. The Query overloads read the
            // display keys and condition keys exposed by ParaDescription, plus OtherWhere, and
            // assemble either a full SELECT statement or the pieces of a paged query.
            get { return new CTableColumn("ID", "", "Int", 1); }
        }

        /// <summary>
        /// 客户ID
        /// </summary>
        public static CTableColumn CustID
        {
            get { return new CTableColumn("CustID", "", "Int", 2); }
        }

        /// <summary>
        /// 操作员
        /// </summary>
        public static CTableColumn OpName
        {
            get { return new CTableColumn("OpName", "", "VarChar", 3); }
        }

        /// <summary>
        /// 业务员
        /// </summary>
        public static CTableColumn CustOpName
        {
            get { return new CTableColumn("CustOpName", "", "VarChar", 4); }
        }

        /// <summary>
        /// 规格编号
        /// </summary>
        public static CTableColumn SpecNo
        {
            get { return new CTableColumn("SpecNo", "", "VarChar", 5); }
        }

        /// <summary>
        /// 快件单号
        /// </summary>
        public static CTableColumn SoonBillNo
        {
            get { return new CTableColumn("SoonBillNo", "", "VarChar", 6); }
        }

        /// <summary>
        /// 快递公司
        /// </summary>
        public static CTableColumn SoonCorpID
        {
            // This is one of four properties whose second argument is not empty; the others are
            // GoodsUnit, ApproveStatus and SoonType. The constructor repeats the same value for
            // this column in _list.
            get { return new CTableColumn("SoonCorpID", "DictSoonCorp", "Int", 7); }
        }

        /// <summary>
        /// 快件日期
        /// </summary>
        public static CTableColumn SoonDate
        {
            get { return new CTableColumn("SoonDate", "", "DateTime", 8); }
        }

        /// <summary>
        /// 客户编码
        /// </summary>
        public static CTableColumn CustNo
        {
            get { return new CTableColumn("CustNo", "", "VarChar", 9); }
        }

        /// <summary>
        /// 客户名称
        /// </summary>
        public static CTableColumn CustName
        {
            get { return new CTableColumn("CustName", "", "VarChar", 10); }
        }

        /// <summary>
        /// 国家
        /// </summary>
        public static CTableColumn Country
        {
            get { return new CTableColumn("Country", "", "VarChar", 11); }
        }

        /// <summary>
        /// 数量
        /// </summary>
        public static CTableColumn GoodsNum
        {
            get { return new CTableColumn("GoodsNum", "", "Int", 12); }
        }

        /// <summary>
        /// 数量单位
        /// </summary>
        public static CTableColumn GoodsUnit
        {
            get { return new CTableColumn("GoodsUnit", "DictNumUnt", "VarChar", 13); }
        }

        /// <summary>
        /// 单价
        /// </summary>
        public static CTableColumn UnitPrice
        {
            get { return new CTableColumn("UnitPrice", "", "Decimal", 14); }
        }

        /// <summary>
        /// 样品费(元)
        /// </summary>
        public static CTableColumn SampleFee
        {
            get { return new CTableColumn("SampleFee", "", "Decimal", 15); }
        }

        /// <summary>
        /// 规格ID
        /// </summary>
        public static CTableColumn SpecID
        {
            get { return new CTableColumn("SpecID", "", "Int", 16); }
        }

        /// <summary>
        /// 产品ID
        /// </summary>
        public static CTableColumn ProductID
        {
            get { return new CTableColumn("ProductID", "", "Int", 17); }
        }

        /// <summary>
        /// 产品编码
        /// </summary>
        public static CTableColumn GoodsCode
        {
            get { return new CTableColumn("GoodsCode", "", "VarChar", 18); }
        }

        /// <summary>
        /// 客户货号
        /// </summary>
        public static CTableColumn CustGoodsCode
        {
            get { return new CTableColumn("CustGoodsCode", "", "VarChar", 19); }
        }

        /// <summary>
        /// 操作员
        /// </summary>
        public static CTableColumn OpCode
        {
            get { return new CTableColumn("OpCode", "", "VarChar", 20); }
        }

        /// <summary>
        /// 审批状态
        /// </summary>
        public static CTableColumn ApproveStatus
        {
            get { return new CTableColumn("ApproveStatus", "DictApproveStatus", "Char", 21); }
        }

        /// <summary>
        /// 制单日期
        /// </summary>
        public static CTableColumn CreateTime
        {
            get { return new CTableColumn("CreateTime", "", "DateTime", 22); }
        }

        /// <summary>
        /// 快件产品ID
        /// </summary>
        public static CTableColumn SoonProductID
        {
            get { return new CTableColumn("SoonProductID", "", "Int", 23); }
        }

        /// <summary>
        /// 排序序号
        /// </summary>
        public static CTableColumn SortID
        {
            get { return new CTableColumn("SortID", "", "Int", 24); }
        }

        /// <summary>
        /// 收寄方式
        /// </summary>
        public static CTableColumn SoonType
        {
            get { return new CTableColumn("SoonType", "DictSoonType", "Int", 25); }
        }

        /// <summary>
        /// The constructor is private, so callers obtain instances only through Instance(). Each of
        /// the 25 columns below is registered with the same key in three places. _arraylist keeps
        /// declaration order, which Hashtable does not. _column_list maps the name to its caption.
        /// _list maps the name to a descriptor identical to the matching static property.
        /// </summary>
        private CQueryPara_50043()
        {
            _propertycollection = CQueryParaCollection.Instance();
            _list = new Hashtable();
            _column_list = new Hashtable();
            _arraylist = new ArrayList();
            // The Query methods write "vs_SoonHistory" as a literal rather than reading _viewname.
            // Renaming the view therefore means changing this line and the SQL text in both Query
            // bodies.
            _viewname = "vs_SoonHistory";

            // Hashtable.Add throws ArgumentException on a duplicate key. Registering any column
            // name twice would make the constructor fail.
            _arraylist.Add("ID"); _column_list.Add("ID", "单据ID"); _list.Add("ID", new CTableColumn("ID", "", "Int", 1));

            _arraylist.Add("CustID"); _column_list.Add("CustID", "客户ID"); _list.Add("CustID", new CTableColumn("CustID", "", "Int", 2));

            _arraylist.Add("OpName"); _column_list.Add("OpName", "操作员"); _list.Add("OpName", new CTableColumn("OpName", "", "VarChar", 3));

            _arraylist.Add("CustOpName"); _column_list.Add("CustOpName", "业务员"); _list.Add("CustOpName", new CTableColumn("CustOpName", "", "VarChar", 4));

            _arraylist.Add("SpecNo"); _column_list.Add("SpecNo", "规格编号"); _list.Add("SpecNo", new CTableColumn("SpecNo", "", "VarChar", 5));

            _arraylist.Add("SoonBillNo"); _column_list.Add("SoonBillNo", "快件单号"); _list.Add("SoonBillNo", new CTableColumn("SoonBillNo", "", "VarChar", 6));

            _arraylist.Add("SoonCorpID"); _column_list.Add("SoonCorpID", "快递公司"); _list.Add("SoonCorpID", new CTableColumn("SoonCorpID", "DictSoonCorp", "Int", 7));

            _arraylist.Add("SoonDate"); _column_list.Add("SoonDate", "快件日期"); _list.Add("SoonDate", new CTableColumn("SoonDate", "", "DateTime", 8));

            _arraylist.Add("CustNo"); _column_list.Add("CustNo", "客户编码"); _list.Add("CustNo", new CTableColumn("CustNo", "", "VarChar", 9));

            _arraylist.Add("CustName"); _column_list.Add("CustName", "客户名称"); _list.Add("CustName", new CTableColumn("CustName", "", "VarChar", 10));

            _arraylist.Add("Country"); _column_list.Add("Country", "国家"); _list.Add("Country", new CTableColumn("Country", "", "VarChar", 11));

            _arraylist.Add("GoodsNum"); _column_list.Add("GoodsNum", "数量"); _list.Add("GoodsNum", new CTableColumn("GoodsNum", "", "Int", 12));

            _arraylist.Add("GoodsUnit"); _column_list.Add("GoodsUnit", "数量单位"); _list.Add("GoodsUnit", new CTableColumn("GoodsUnit", "DictNumUnt", "VarChar", 13));

            _arraylist.Add("UnitPrice"); _column_list.Add("UnitPrice", "单价"); _list.Add("UnitPrice", new CTableColumn("UnitPrice", "", "Decimal", 14));

            _arraylist.Add("SampleFee"); _column_list.Add("SampleFee", "样品费(元)"); _list.Add("SampleFee", new CTableColumn("SampleFee", "", "Decimal", 15));

            _arraylist.Add("SpecID"); _column_list.Add("SpecID", "规格ID"); _list.Add("SpecID", new CTableColumn("SpecID", "", "Int", 16));

            _arraylist.Add("ProductID"); _column_list.Add("ProductID", "产品ID"); _list.Add("ProductID", new CTableColumn("ProductID", "", "Int", 17));

            _arraylist.Add("GoodsCode"); _column_list.Add("GoodsCode", "产品编码"); _list.Add("GoodsCode", new CTableColumn("GoodsCode", "", "VarChar", 18));

            _arraylist.Add("CustGoodsCode"); _column_list.Add("CustGoodsCode", "客户货号"); _list.Add("CustGoodsCode", new CTableColumn("CustGoodsCode", "", "VarChar", 19));

            // OpCode and OpName share the caption 操作员. Captions in _column_list may repeat; only
            // the keys must be unique.
            _arraylist.Add("OpCode"); _column_list.Add("OpCode", "操作员"); _list.Add("OpCode", new CTableColumn("OpCode", "", "VarChar", 20));

            _arraylist.Add("ApproveStatus"); _column_list.Add("ApproveStatus", "审批状态"); _list.Add("ApproveStatus", new CTableColumn("ApproveStatus", "DictApproveStatus", "Char", 21));

            _arraylist.Add("CreateTime"); _column_list.Add("CreateTime", "制单日期"); _list.Add("CreateTime", new CTableColumn("CreateTime", "", "DateTime", 22));

            _arraylist.Add("SoonProductID"); _column_list.Add("SoonProductID", "快件产品ID"); _list.Add("SoonProductID", new CTableColumn("SoonProductID", "", "Int", 23));

            _arraylist.Add("SortID"); _column_list.Add("SortID", "排序序号"); _list.Add("SortID", new CTableColumn("SortID", "", "Int", 24));

            _arraylist.Add("SoonType"); _column_list.Add("SoonType", "收寄方式"); _list.Add("SoonType", new CTableColumn("SoonType", "DictSoonType", "Int", 25));

        }

        /// <summary>
        /// 获取实体
        /// </summary>
        /// <returns>返回实体的新实例</returns>
        public static CQueryPara_50043 Instance()
        {
            // Returns a freshly constructed object on every call, so conditions and display
            // columns added to one instance are queued through that instance's own
            // _propertycollection field.
            return new CQueryPara_50043();
        }

        /// <summary>
        /// 增加条件
        /// </summary>
        /// <param name="v_columnname"></param>
        /// <param name="v_columnvalue"></param>
        /// <param name="v_operation"></param>
        public override void Add(CTableColumn v_columnname, string v_columnvalue, OperationMark v_operation)
        {
            // Wraps the column, value and operator as a condition parameter. Query later turns it
            // into "Name op Value" inside the WHERE text.
            _propertycollection.Add(CQueryWherePara.Instance(v_columnname, v_columnvalue, v_operation));
        }

        /// <summary>
        /// 增加条件
        /// </summary>
        /// <param name="v_columnname"></param>
        /// <param name="v_columnvalue"></param>
        /// <param name="v_operation"></param>
        public override void Add(CTableColumn v_columnname, string v_columnvalue, int v_operation)
        {
            // The int is cast straight to OperationMark. C# enum casts do not validate, so an
            // integer with no named member is still accepted here. What it becomes depends on
            // ConvertClass.ConvertOperationMark.
            _propertycollection.Add(CQueryWherePara.Instance(v_columnname, v_columnvalue, (OperationMark)v_operation));
        }

        /// <summary>
        /// 增加显示列
        /// </summary>
        /// <param name="v_columnname"></param>
        /// <param name="v_showcolumname"></param>
        public override void Add(CTableColumn v_columnname, string v_showcolumname)
        {
            // Queues a display column together with the alias Query writes after "as".
            _propertycollection.Add(CQueryShowPara.Instance(v_columnname, v_showcolumname));
        }

        /// <summary>
        /// 增加显示列
        /// </summary>
        /// <param name="v_columnname"></param>
        public override void Add(CTableColumn v_columnname)
        {
            // Queues a display column without an explicit alias.
            _propertycollection.Add(CQueryShowPara.Instance(v_columnname));
        }

        /// <summary>
        /// Query
        /// </summary>
        /// <returns></returns>
        public override DataTable Query(string v_sort)
        {
            // The connection is disposed when the using block ends, which happens after the inner
            // Query has returned its DataTable.
            using (SqlConnection o_Connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                return Query(v_sort, o_Connection);
            }
        }

        /// <summary>
        /// Query
        /// </summary>
        /// <returns></returns>
        public override DataTable Query(string v_sort, SqlConnection v_connection)
        {
            StringBuilder o_sb = new StringBuilder();
            StringBuilder o_sbwhere = new StringBuilder();
            string[] ShowKeys = ParaDescription.ShowKeys;
            string[] WhereKeys = ParaDescription.WhereKeys;

            // With display keys present, the select list is "Name as Alias," repeated. For
            // example, CustNo aliased 客户编码 and SoonDate aliased 快件日期 give "select CustNo as
            // 客户编码,SoonDate as 快件日期,". The final comma is then removed.
            if (ShowKeys.Length > 0)
            {
                o_sb.Append("select ");
                for (int i = 0; i < ShowKeys.Length; i++)
                {
                    CQueryShowPara _CQueryShowPara = ParaDescription.GetShowPara(ShowKeys[i]);
                    o_sb.Append(_CQueryShowPara.ColumName.Name + " as " + _CQueryShowPara.ShowColumName + ",");

                }
                // Drops only the single trailing comma left by the loop. It runs only inside this
                // branch, where at least one column was appended.
                o_sb.Remove(o_sb.Length - 1, 1);
                o_sb.Append(" from vs_SoonHistory with (nolock) ");
            }
            else
            {
                // With no display columns queued, every column of the view is returned under its
                // own name.
                o_sb.Append("select * from vs_SoonHistory with (nolock) ");
            }
            if (WhereKeys.Length > 0)
            {
                o_sbwhere.Append(" where ");
                for (int i = 0; i < WhereKeys.Length; i++)
                {
                    CQueryWherePara _CQueryWherePara = ParaDescription.GetWherePara(WhereKeys[i]);

                    // ColumValue is appended verbatim, with no quoting or parameter added here.
                    // String and date values must already carry the SQL literal form they need.
                    // Each condition ends with " and ", so conditions are always combined with
                    // AND.
                    o_sbwhere.Append(_CQueryWherePara.ColumName.Name + " " + ConvertClass.ConvertOperationMark(_CQueryWherePara.Operation) + " " + _CQueryWherePara.ColumValue + " and ");

                }
                // Removing four characters strips the final "and " but keeps the space before it.
                // For example, " where CustID = 5 and " becomes " where CustID = 5 ".
                o_sbwhere.Remove(o_sbwhere.Length - 4, 4);
            }
            // OtherWhere is extra WHERE text appended raw. It is joined with " and " when key
            // conditions exist, or introduced with " where " when it is the only condition.
            if (OtherWhere.Trim() != "")
            {
                if (o_sbwhere.Length > 0)
                {
                    o_sbwhere.Append(" and " + OtherWhere);
                }
                else
                {
                    o_sbwhere.Append(" where " + OtherWhere);
                }
            }
            // v_sort is appended after a space as raw SQL, so the caller supplies the whole
            // trailing clause, such as "order by SoonDate desc", or an empty string for no
            // ordering.
            DataTable o_dt = CSqlServerDataQueryAcess.Instance().Run(o_sb.ToString() + o_sbwhere.ToString() + " " + v_sort, v_connection);
            return o_dt;
        }

        /// <summary>
        /// 带翻页查询
        /// </summary>
        /// <param name="v_pagesize"></param>
        /// <param name="v_pageindex"></param>
        /// <param name="v_sort"></param>
        /// <param name="v_orderdirection"></param>
        /// <param name="o_allrecord_cnt"></param>
        /// <returns></returns>
        public override DataTable Query(int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt)
        {
            // The connection opened here belongs to this call only and is disposed after the paged
            // query returns. The total count reaches the caller through the inner call's out
            // parameter.
            o_allrecord_cnt = 0;
            using (SqlConnection o_Connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                return Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt, o_Connection);
            }
        }

        /// <summary>
        /// 带翻页查询
        /// </summary>
        /// <param name="v_pagesize"></param>
        /// <param name="v_pageindex"></param>
        /// <param name="v_sort"></param>
        /// <param name="v_orderdirection"></param>
        /// <param name="o_allrecord_cnt"></param>
        /// <returns></returns>
        public override DataTable Query(int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt, SqlConnection v_connection)
        {
            o_allrecord_cnt = 0;
            // Unlike the unpaged overload, v_sort here is treated as sort text to which a
            // direction is appended. For example, "SoonDate" with desc becomes "SoonDate desc",
            // with asc becomes "SoonDate asc", and with none stays "SoonDate".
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
            StringBuilder o_sb = new StringBuilder();
            StringBuilder o_sbwhere = new StringBuilder();
            string[] ShowKeys = ParaDescription.ShowKeys;
            string[] WhereKeys = ParaDescription.WhereKeys;
            // Only the column list is built here, with no "select" or "from". Run receives the
            // view name, condition text, columns and sort as separate arguments.
            if (ShowKeys.Length > 0)
            {
                for (int i = 0; i < ShowKeys.Length; i++)
                {
                    CQueryShowPara _CQueryShowPara = ParaDescription.GetShowPara(ShowKeys[i]);
                    o_sb.Append(_CQueryShowPara.ColumName.Name + " as " + _CQueryShowPara.ShowColumName + ",");

                }
                o_sb.Remove(o_sb.Length - 1, 1);
            }
            else
            {
                // A lone "*" stands for all columns when no display column was queued.
                o_sb.Append("*");
            }
            if (WhereKeys.Length > 0)
            {
                for (int i = 0; i < WhereKeys.Length; i++)
                {
                    CQueryWherePara _CQueryWherePara = ParaDescription.GetWherePara(WhereKeys[i]);
                    // This uses the same "Name op Value and " pattern as the unpaged overload. No
                    // " where " prefix is written first, because this fragment is passed to Run as
                    // bare condition text.
                    o_sbwhere.Append(_CQueryWherePara.ColumName.Name + " " + ConvertClass.ConvertOperationMark(_CQueryWherePara.Operation) + " " + _CQueryWherePara.ColumValue + " and ");
                }
                // Strips the trailing "and " exactly as in the unpaged overload, leaving a single
                // trailing space.
                o_sbwhere.Remove(o_sbwhere.Length - 4, 4);
            }

            if (OtherWhere.Trim() != "")
            {
                if (o_sbwhere.Length > 0)
                {
                    o_sbwhere.Append(" and " + OtherWhere);
                }
                else
                {
                    // With no key conditions, OtherWhere becomes the whole condition text, again
                    // without a " where " prefix, matching the bare fragment built above.
                    o_sbwhere.Append(OtherWhere);
                }
            }
            // The view name, condition text, column list, sort text with direction, page size and
            // page index go to Run separately, along with the caller's connection. o_allrecord_cnt
            // is passed by ref, which lets Run replace the zero assigned above; that value is what
            // the caller receives through the out parameter.
            DataTable o_dt = CSqlServerDataQueryAcess.Instance().Run("vs_SoonHistory", o_sbwhere.ToString(), o_sb.ToString(), v_sort, v_pagesize, v_pageindex, v_connection, ref o_allrecord_cnt);
            return o_dt;
        }
    }
}
