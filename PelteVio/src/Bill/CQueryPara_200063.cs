/*
 * Describes the vs_BillNotice view for the query framework and turns the conditions collected on
 * it into SQL. Static properties give callers CTableColumn definitions for the 39 view columns,
 * and the private constructor registers the same columns with their order, display labels and
 * definitions. Callers get an object from Instance(), register filter conditions or output columns
 * through the Add overloads, and then call one of the Query overloads. The Query overloads read
 * the registered show and where keys back through ParaDescription, join them into a select list
 * and an and-joined where text, and add OtherWhere. They then pass the result to
 * CSqlServerDataQueryAcess, either as one full statement or as separate parts for a paged call.
 */
using System;
using System.Collections;
using System.Text;
using System.Data;
using System.Data.SqlClient;

using DataComponent.SqlServer;
using EvlaRa.WebAppPlat;
using EvlaRa.DataLib;
namespace PelteVio.Bill
{
    /// <summary>
    /// 开票通知单查询参数
    /// </summary>
    public class CQueryPara_200063 : CQueryParaBase
    { 
        #region Internal Members
        /// <summary>
        /// Each static column property builds a fresh CTableColumn on every read from four values:
        /// the column name, a second argument that is either empty or a Dict name, the SQL type
        /// name and an ordinal. These match the entry the constructor registers under the same
        /// name, so a column passed to Add carries the same definition the view description holds.
        /// </summary>
        public static CTableColumn ID
        {
            get
            {
                // Ordinals run from 1 for ID to 39 for ExecStatus, in the same order the
                // constructor adds columns. Changing one here without its constructor entry leaves
                // two differing definitions of the column.
                return new CTableColumn("ID", "", "Int", 1);
            }
        }
        public static CTableColumn BillID
        {
            get
            {
                return new CTableColumn("BillID", "", "Int", 2);
            }
        }
        public static CTableColumn InvoiceNo
        {
            get
            {
                return new CTableColumn("InvoiceNo", "", "VarChar", 3);
            }
        }
        public static CTableColumn ProducerID
        {
            get
            {
                return new CTableColumn("ProducerID", "", "Int", 4);
            }
        }
        public static CTableColumn ProducerName
        {
            get
            {
                return new CTableColumn("ProducerName", "", "VarChar", 5);
            }
        }
        public static CTableColumn NoticeDate
        {
            get
            {
                return new CTableColumn("NoticeDate", "", "DateTime", 6);
            }
        }
        public static CTableColumn MoneyKind
        {
            get
            {
                // MoneyKind is one of the columns whose second argument is not empty; it carries
                // DictCurrency, as the OpCode, CustOpCode, CurrOpCode, CompanyID and ApproveStatus
                // columns carry their own Dict names.
                return new CTableColumn("MoneyKind", "DictCurrency", "Int", 7);
            }
        }
        public static CTableColumn NoticeMoney
        {
            get
            {
                return new CTableColumn("NoticeMoney", "", "Decimal", 8);
            }
        }
        public static CTableColumn NoticeMemo
        {
            get
            {
                return new CTableColumn("NoticeMemo", "", "VarChar", 9);
            }
        }
        public static CTableColumn OpCode
        {
            get
            {
                return new CTableColumn("OpCode", "DictUser", "VarChar", 10);
            }
        }
        public static CTableColumn OpName
        {
            get
            {
                return new CTableColumn("OpName", "", "VarChar", 11);
            }
        }
        public static CTableColumn CustOpCode
        {
            get
            {
                return new CTableColumn("CustOpCode", "DictUser", "VarChar", 12);
            }
        }
        public static CTableColumn CustOpName
        {
            get
            {
                return new CTableColumn("CustOpName", "", "VarChar", 13);
            }
        }
        public static CTableColumn CurrOpCode
        {
            get
            {
                return new CTableColumn("CurrOpCode", "DictUser", "VarChar", 14);
            }
        }
        public static CTableColumn CompanyID
        {
            get
            {
                return new CTableColumn("CompanyID", "DictCompany", "Int", 15);
            }
        }
        public static CTableColumn Linker
        {
            get
            {
                return new CTableColumn("Linker", "", "VarChar", 16);
            }
        }
        public static CTableColumn IsSend
        {
            get
            {
                return new CTableColumn("IsSend", "", "Char", 17);
            }
        }
        public static CTableColumn Status
        {
            get
            {
                return new CTableColumn("Status", "", "Char", 18);
            }
        }
        public static CTableColumn NoticeNo
        {
            get
            {
                return new CTableColumn("NoticeNo", "", "VarChar", 19);
            }
        }
        public static CTableColumn SendDate
        {
            get
            {
                return new CTableColumn("SendDate", "", "DateTime", 20);
            }
        }
        public static CTableColumn CreateTime
        {
            get
            {
                return new CTableColumn("CreateTime", "", "DateTime", 21);
            }
        }
        public static CTableColumn EditTime
        {
            get
            {
                return new CTableColumn("EditTime", "", "DateTime", 22);
            }
        }
        public static CTableColumn ApproveStatus
        {
            get
            {
                // ApproveStatus is the last column with a Dict name; every column from CustBoxID
                // down passes an empty second argument.
                return new CTableColumn("ApproveStatus", "DictApproveStatus", "Char", 23);
            }
        }
        public static CTableColumn CustBoxID
        {
            get
            {
                return new CTableColumn("CustBoxID", "", "Int", 24);
            }
        }
        public static CTableColumn ApproveLevel
        {
            get
            {
                return new CTableColumn("ApproveLevel", "", "Int", 25);
            }
        }
        public static CTableColumn ApproveFlowID
        {
            get
            {
                return new CTableColumn("ApproveFlowID", "", "Int", 26);
            }
        }
        public static CTableColumn LineColor
        {
            get
            {
                return new CTableColumn("LineColor", "", "Int", 27);
            }
        }
        public static CTableColumn NoticePropertyID
        {
            get
            {
                return new CTableColumn("NoticePropertyID", "", "VarChar", 28);
            }
        }
        public static CTableColumn NowCustOpCode
        {
            get
            {
                return new CTableColumn("NowCustOpCode", "", "VarChar", 29);
            }
        }
        public static CTableColumn InvoiceType
        {
            get
            {
                return new CTableColumn("InvoiceType", "", "VarChar", 30);
            }
        }
        public static CTableColumn InvoicingType
        {
            get
            {
                return new CTableColumn("InvoicingType", "", "VarChar", 31);
            }
        }
        public static CTableColumn VATInvNo
        {
            get
            {
                return new CTableColumn("VATInvNo", "", "VarChar", 32);
            }
        }
        public static CTableColumn VATMoney
        {
            get
            {
                return new CTableColumn("VATMoney", "", "Decimal", 33);
            }
        }
        public static CTableColumn SettleNo
        {
            get
            {
                return new CTableColumn("SettleNo", "", "VarChar", 34);
            }
        }
        public static CTableColumn SettleID
        {
            get
            {
                return new CTableColumn("SettleID", "", "Int", 35);
            }
        }
        public static CTableColumn FileStatus
        {
            get
            {
                return new CTableColumn("FileStatus", "", "Char", 36);
            }
        }
        public static CTableColumn ReceiveDate
        {
            get
            {
                return new CTableColumn("ReceiveDate", "", "DateTime", 37);
            }
        }
        public static CTableColumn TransOpCode
        {
            get
            {
                return new CTableColumn("TransOpCode", "", "VarChar", 38);
            }
        }
        public static CTableColumn ExecStatus
        {
            get
            {
                // ExecStatus holds the highest ordinal, 39, so a column appended after it keeps
                // the ordinals unique by taking 40 here and at the end of the constructor's list.
                return new CTableColumn("ExecStatus", "", "Char", 39);
            }
        }
        /// <summary>
        /// 构造函数
        /// </summary>
        private CQueryPara_200063()
        {
            // _propertycollection receives every condition and output column the Add overloads
            // register; the Query overloads read them back through ParaDescription.
            _propertycollection = CQueryParaCollection.Instance();
            // _list maps a column name to its CTableColumn definition and _column_list maps it to
            // its display label. _arraylist keeps the names in registration order, which a
            // Hashtable does not preserve.
            _list = new Hashtable();
            _column_list = new Hashtable();
            _arraylist = new ArrayList();

            #region init ParaDescrition
            // _viewname names the view this column set describes; the Query overloads spell
            // vs_BillNotice out in their own SQL text, so both places change together.
            _viewname = "vs_BillNotice";
            // Each column is registered as a triple in the same order: its name appended to
            // _arraylist, its label under its name in _column_list, and its definition under its
            // name in _list. Hashtable.Add throws ArgumentException on a repeated key, so each
            // name may appear only once.
            _arraylist.Add("ID");//搜索列序列
            _column_list.Add("ID", "ID");//搜索列（表ID名，表描述）
            _list.Add("ID", new CTableColumn("ID", "", "Int", 1));

            _arraylist.Add("BillID");//搜索列序列
            _column_list.Add("BillID", "单证ID");//搜索列（表ID名，表描述）
            _list.Add("BillID", new CTableColumn("BillID", "", "Int", 2));

            _arraylist.Add("InvoiceNo");//搜索列序列
            _column_list.Add("InvoiceNo", "发票号码");//搜索列（表ID名，表描述）
            _list.Add("InvoiceNo", new CTableColumn("InvoiceNo", "", "VarChar", 3));

            _arraylist.Add("ProducerID");//搜索列序列
            _column_list.Add("ProducerID", "厂商ID");//搜索列（表ID名，表描述）
            _list.Add("ProducerID", new CTableColumn("ProducerID", "", "Int", 4));

            _arraylist.Add("ProducerName");//搜索列序列
            _column_list.Add("ProducerName", "厂商名称");//搜索列（表ID名，表描述）
            _list.Add("ProducerName", new CTableColumn("ProducerName", "", "VarChar", 5));

            _arraylist.Add("NoticeDate");//搜索列序列
            _column_list.Add("NoticeDate", "开票日期");//搜索列（表ID名，表描述）
            _list.Add("NoticeDate", new CTableColumn("NoticeDate", "", "DateTime", 6));

            _arraylist.Add("MoneyKind");//搜索列序列
            _column_list.Add("MoneyKind", "币种");//搜索列（表ID名，表描述）
            _list.Add("MoneyKind", new CTableColumn("MoneyKind", "DictCurrency", "Int", 7));

            _arraylist.Add("NoticeMoney");//搜索列序列
            _column_list.Add("NoticeMoney", "开票金额");//搜索列（表ID名，表描述）
            _list.Add("NoticeMoney", new CTableColumn("NoticeMoney", "", "Decimal", 8));

            _arraylist.Add("NoticeMemo");//搜索列序列
            _column_list.Add("NoticeMemo", "备注");//搜索列（表ID名，表描述）
            _list.Add("NoticeMemo", new CTableColumn("NoticeMemo", "", "VarChar", 9));

            _arraylist.Add("OpCode");//搜索列序列
            // OpCode and OpName share the label 操作员, CustOpCode and CustOpName share 业务员, and
            // Status and ApproveStatus share 状态. Labels are Hashtable values, not keys, so the
            // repeats do not clash.
            _column_list.Add("OpCode", "操作员");//搜索列（表ID名，表描述）
            _list.Add("OpCode", new CTableColumn("OpCode", "DictUser", "VarChar", 10));

            _arraylist.Add("OpName");//搜索列序列
            _column_list.Add("OpName", "操作员");//搜索列（表ID名，表描述）
            _list.Add("OpName", new CTableColumn("OpName", "", "VarChar", 11));

            _arraylist.Add("CustOpCode");//搜索列序列
            _column_list.Add("CustOpCode", "业务员");//搜索列（表ID名，表描述）
            _list.Add("CustOpCode", new CTableColumn("CustOpCode", "DictUser", "VarChar", 12));

            _arraylist.Add("CustOpName");//搜索列序列
            _column_list.Add("CustOpName", "业务员");//搜索列（表ID名，表描述）
            _list.Add("CustOpName", new CTableColumn("CustOpName", "", "VarChar", 13));

            _arraylist.Add("CurrOpCode");//搜索列序列
            _column_list.Add("CurrOpCode", "客户业务员");//搜索列（表ID名，表描述）
            _list.Add("CurrOpCode", new CTableColumn("CurrOpCode", "DictUser", "VarChar", 14));

            _arraylist.Add("CompanyID");//搜索列序列
            _column_list.Add("CompanyID", "签约单位");//搜索列（表ID名，表描述）
            _list.Add("CompanyID", new CTableColumn("CompanyID", "DictCompany", "Int", 15));

            _arraylist.Add("Linker");//搜索列序列
            _column_list.Add("Linker", "联系人");//搜索列（表ID名，表描述）
            _list.Add("Linker", new CTableColumn("Linker", "", "VarChar", 16));

            _arraylist.Add("IsSend");//搜索列序列
            _column_list.Add("IsSend", "传开票资料");//搜索列（表ID名，表描述）
            _list.Add("IsSend", new CTableColumn("IsSend", "", "Char", 17));

            _arraylist.Add("Status");//搜索列序列
            _column_list.Add("Status", "状态");//搜索列（表ID名，表描述）
            _list.Add("Status", new CTableColumn("Status", "", "Char", 18));

            _arraylist.Add("NoticeNo");//搜索列序列
            _column_list.Add("NoticeNo", "通知单号");//搜索列（表ID名，表描述）
            _list.Add("NoticeNo", new CTableColumn("NoticeNo", "", "VarChar", 19));

            _arraylist.Add("SendDate");//搜索列序列
            _column_list.Add("SendDate", "发出日期");//搜索列（表ID名，表描述）
            _list.Add("SendDate", new CTableColumn("SendDate", "", "DateTime", 20));

            _arraylist.Add("CreateTime");//搜索列序列
            _column_list.Add("CreateTime", "制单时间");//搜索列（表ID名，表描述）
            _list.Add("CreateTime", new CTableColumn("CreateTime", "", "DateTime", 21));

            _arraylist.Add("EditTime");//搜索列序列
            _column_list.Add("EditTime", "编辑时间");//搜索列（表ID名，表描述）
            _list.Add("EditTime", new CTableColumn("EditTime", "", "DateTime", 22));

            _arraylist.Add("ApproveStatus");//搜索列序列
            _column_list.Add("ApproveStatus", "状态");//搜索列（表ID名，表描述）
            _list.Add("ApproveStatus", new CTableColumn("ApproveStatus", "DictApproveStatus", "Char", 23));
            _arraylist.Add("CustBoxID");//搜索列序列
            _column_list.Add("CustBoxID", "客户箱ID");//搜索列（表ID名，表描述）
            _list.Add("CustBoxID", new CTableColumn("CustBoxID", "", "Int", 24));

            _arraylist.Add("ApproveLevel");//搜索列序列
            _column_list.Add("ApproveLevel", "审批级别");//搜索列（表ID名，表描述）
            _list.Add("ApproveLevel", new CTableColumn("ApproveLevel", "", "Int", 25));

            _arraylist.Add("ApproveFlowID");//搜索列序列
            _column_list.Add("ApproveFlowID", "审批流程ID");//搜索列（表ID名，表描述）
            _list.Add("ApproveFlowID", new CTableColumn("ApproveFlowID", "", "Int", 26));
                        
            _arraylist.Add("LineColor");//搜索列序列
            _column_list.Add("LineColor", "记录颜色");//搜索列（表ID名，表描述）
            _list.Add("LineColor", new CTableColumn("LineColor", "", "Int", 27));

            _arraylist.Add("NoticePropertyID");//搜索列序列
            _column_list.Add("NoticePropertyID", "属性方案ID");//搜索列（表ID名，表描述）
            _list.Add("NoticePropertyID", new CTableColumn("NoticePropertyID", "", "VarChar", 28));

            _arraylist.Add("NowCustOpCode");//搜索列序列
            _column_list.Add("NowCustOpCode", "当前业务员");//搜索列（表ID名，表描述）
            _list.Add("NowCustOpCode", new CTableColumn("NowCustOpCode", "", "VarChar", 29));

            _arraylist.Add("InvoiceType");//搜索列序列
            _column_list.Add("InvoiceType", "发票类型");//搜索列（表ID名，表描述）
            _list.Add("InvoiceType", new CTableColumn("InvoiceType", "", "VarChar", 30));

            _arraylist.Add("InvoicingType");//搜索列序列
            _column_list.Add("InvoicingType", "开票种类");//搜索列（表ID名，表描述）
            _list.Add("InvoicingType", new CTableColumn("InvoicingType", "", "VarChar", 31));

            _arraylist.Add("VATInvNo");//搜索列序列
            _column_list.Add("VATInvNo", "增值税发票号");//搜索列（表ID名，表描述）
            _list.Add("VATInvNo", new CTableColumn("VATInvNo", "", "VarChar", 32));

            _arraylist.Add("VATMoney");//搜索列序列
            _column_list.Add("VATMoney", "发票金额");//搜索列（表ID名，表描述）
            _list.Add("VATMoney", new CTableColumn("VATMoney", "", "Decimal", 33));

            _arraylist.Add("SettleNo");//搜索列序列
            _column_list.Add("SettleNo", "结汇发票号");//搜索列（表ID名，表描述）
            _list.Add("SettleNo", new CTableColumn("SettleNo", "", "VarChar", 34));

            _arraylist.Add("SettleID");//搜索列序列
            _column_list.Add("SettleID", "结汇单据ID");//搜索列（表ID名，表描述）
            _list.Add("SettleID", new CTableColumn("SettleID", "", "Int", 35));
            _arraylist.Add("FileStatus");//搜索列序列
            _column_list.Add("FileStatus", "附件状态");//搜索列（表ID名，表描述）
            _list.Add("FileStatus", new CTableColumn("FileStatus", "", "Char", 36));

            _arraylist.Add("ReceiveDate");//搜索列序列
            _column_list.Add("ReceiveDate", "增票收到日");//搜索列（表ID名，表描述）
            _list.Add("ReceiveDate", new CTableColumn("ReceiveDate", "", "DateTime", 37));

            _arraylist.Add("TransOpCode");//搜索列序列
            _column_list.Add("TransOpCode", "转移业务员");//搜索列（表ID名，表描述）
            _list.Add("TransOpCode", new CTableColumn("TransOpCode", "", "VarChar", 38));
            _arraylist.Add("ExecStatus");//搜索列序列
            _column_list.Add("ExecStatus", "执行状态");//搜索列（表ID名，表描述）
            // ExecStatus closes the list with ordinal 39, matching its static property.
            _list.Add("ExecStatus", new CTableColumn("ExecStatus", "", "Char", 39));
            #endregion
        }
        /// <summary>
        /// 单实例
        /// </summary>
        /// <returns></returns>
        public static CQueryPara_200063 Instance()
        {
            // Each call runs the private constructor, so every returned object starts with newly
            // built column tables plus the _propertycollection obtained from
            // CQueryParaCollection.Instance(). Conditions are then added to that object before it
            // is queried.
            return new CQueryPara_200063();
        }
        /// <summary>
        /// 添加查询条件
        /// </summary>
        /// <param name="v_columnname"></param>
        /// <param name="v_columnvalue"></param>
        /// <param name="v_operation"></param>
        public override void Add(CTableColumn v_columnname, string v_columnvalue, OperationMark v_operation)
        {
            // Registers a filter. CQueryWherePara pairs the column with the raw value text and the
            // comparison, and the Query overloads later write the value into the where text
            // verbatim. A string or date value therefore has to arrive with its own quotes, e.g.
            // Add(Status, "'1'", mark).
            _propertycollection.Add(CQueryWherePara.Instance(v_columnname, v_columnvalue, v_operation));
        }
        /// <summary>
        /// 添加查询条件
        /// </summary>
        /// <param name="v_columnname"></param>
        /// <param name="v_columnvalue"></param>
        /// <param name="v_operation"></param>
        public override void Add(CTableColumn v_columnname, string v_columnvalue, int v_operation)
        {
            // Same as the OperationMark overload, but the integer is cast to OperationMark; a C#
            // enum cast does not check the number against the defined marks.
            _propertycollection.Add(CQueryWherePara.Instance(v_columnname, v_columnvalue, (OperationMark)v_operation));
        }
        /// <summary>
        /// 添加返回列
        /// </summary>
        /// <param name="v_columnname"></param>
        /// <param name="v_showcolumname"></param>
        public override void Add(CTableColumn v_columnname, string v_showcolumname)
        {
            // Registers an output column with an alias; the select list writes it as "Name as
            // alias", so the result column takes the alias name.
            _propertycollection.Add(CQueryShowPara.Instance(v_columnname, v_showcolumname));
        }
        /// <summary>
        /// 添加返回列
        /// </summary>
        /// <param name="v_columnname"></param>
        public override void Add(CTableColumn v_columnname)
        {
            // Registers an output column by definition only; the select list still writes "Name as
            // " followed by whatever ShowColumName this CQueryShowPara carries.
            _propertycollection.Add(CQueryShowPara.Instance(v_columnname));
        }
        /// <summary>
        /// query
        /// </summary>
        /// <param name="v_sort">排序条件：升序or降序</param>
        /// <returns></returns>
        public override DataTable Query(string v_sort)
        {
            // No Open call is made here: the method builds a SqlConnection from the current
            // environment's connection string and hands it to the connection overload. The using
            // block disposes the connection once the DataTable has been returned.
            using (SqlConnection conn = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                return Query(v_sort, conn);
            }
        }
        /// <summary>
        /// Builds one full statement from the select list, the where text, OtherWhere and the
        /// caller's sort text, then runs it through CSqlServerDataQueryAcess on the given
        /// connection.
        /// </summary>
        public override DataTable Query(string v_sort, SqlConnection v_connection)
        {
            StringBuilder showbuilder = new StringBuilder(); //查询的列
            StringBuilder wherebuilder = new StringBuilder();//where 从句
            // The show and where keys come from ParaDescription, and the clauses follow the order
            // of these arrays.
            string[] v_showkeys = ParaDescription.ShowKeys;
            string[] v_wherekeys = ParaDescription.WhereKeys;
            int i;
            //组织查询的列
            if (v_showkeys.Length > 0)
            {
                // With show keys, each column is written as "Name as alias," and the final comma
                // is then dropped. For example, ID and NoticeNo with aliases A and B give "select
                // ID as A,NoticeNo as B from vs_BillNotice ".
                showbuilder.Append("select ");
                for (i = 0; i < v_showkeys.Length; i++)
                {
                    CQueryShowPara showpara = ParaDescription.GetShowPara(v_showkeys[i]);
                    showbuilder.Append(showpara.ColumName.Name + " as " + showpara.ShowColumName + ",");
                }
                // Removes the single trailing comma; this is reached only after at least one
                // column was appended, so the builder is never empty here.
                showbuilder.Remove(showbuilder.Length - 1, 1);
                showbuilder.Append(" from vs_BillNotice ");

            }
            else//没有指定
            {
                // With no output columns registered, every view column is returned.
                showbuilder.Append("select * from vs_BillNotice ");               
            }
            if (v_wherekeys.Length > 0)
            {
                // Each condition becomes "Name op value and ". Two conditions on ID and Status
                // give " where ID op 5 and Status op '1' and " before the trim below.
                wherebuilder.Append(" where ");
                for (i = 0; i < v_wherekeys.Length; i++)
                {
                    CQueryWherePara wherepara = ParaDescription.GetWherePara(v_wherekeys[i]);
                    wherebuilder.Append(wherepara.ColumName.Name + " " + ConvertClass.ConvertOperationMark(wherepara.Operation) + " " + wherepara.ColumValue + " and ");

                }
                // Four characters, not five: "and " is stripped but the space before it stays,
                // separating the where text from OtherWhere or the sort text.
                wherebuilder.Remove(wherebuilder.Length - 4, 4);
            }
            ///附带其他条件
            if (OtherWhere.Trim() != "")
            {
                // wherebuilder is empty only when no condition was registered, so this test picks
                // " and " to extend an existing where clause or " where " to start one. OtherWhere
                // is inserted as raw SQL text.
                if (wherebuilder.Length > 0)
                {
                    wherebuilder.Append(" and " + OtherWhere);
                }
                else
                {
                    wherebuilder.Append(" where " + OtherWhere);
                }
            }
            // The sort text is appended unchanged after a single space, so it has to be a complete
            // clause such as "order by CreateTime desc", or empty; nothing here adds "order by".
            DataTable My_dt = CSqlServerDataQueryAcess.Instance().Run(showbuilder.ToString() + wherebuilder.ToString() + " " + v_sort, v_connection);
            return My_dt;
        }
        /// <summary>
        /// 查询(内部函数）
        /// </summary>
        /// <param name="v_pagesize">分页的记录条数</param>
        /// <param name="v_pageindex">分页的页索引</param>
        /// <param name="v_sort">排序条件：如 e_fininvoice_S1.CreateTime desc</param>
        public override DataTable Query(int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt)
        {
            // An out parameter has to be assigned on every path; the inner call assigns it again
            // when it fills in the count.
            o_allrecord_cnt = 0;
            using (SqlConnection conn = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                return Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out  o_allrecord_cnt, conn);
            }
        }
        /// <summary>
        /// 查询
        /// </summary>
        /// <param name="v_pagesize"></param>
        /// <param name="v_pageindex"></param>
        /// <param name="v_sort"></param>
        /// <param name="v_orderdirection"></param>
        /// <param name="o_allrecord_cnt"></param>
        /// <param name="v_connection"></param>
        /// <returns></returns>
        public override DataTable Query(int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt, SqlConnection v_connection)
        {
            // o_allrecord_cnt has to be assigned here because the final Run call takes it by ref,
            // and C# does not allow an unassigned out parameter to be passed by ref. Run then
            // writes its own value into it.
            o_allrecord_cnt = 0;	
            // Unlike the single-statement overloads, v_sort here is only the column text and the
            // direction gets appended. "CreateTime" with desc becomes "CreateTime desc"; with none
            // it passes unchanged.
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
            StringBuilder showbuilder = new StringBuilder(); //查询的列
            StringBuilder wherebuilder = new StringBuilder();//where 从句
            string[] v_showkeys = ParaDescription.ShowKeys;
            string[] v_wherekeys = ParaDescription.WhereKeys;
            int i;
            //组织查询的列
            if (v_showkeys.Length > 0)
            {
                // The select list is built without "select" or "from", because Run receives the
                // view name and the column list as separate arguments.
                for (i = 0; i < v_showkeys.Length; i++)
                {
                    CQueryShowPara showpara = ParaDescription.GetShowPara(v_showkeys[i]);
                    showbuilder.Append(showpara.ColumName.Name + " as " + showpara.ShowColumName + ",");
                }
                showbuilder.Remove(showbuilder.Length - 1, 1);

            }
            else//没有指定
            {
                // "*" stands for all columns when no output column was registered.
                showbuilder.Append("*");
            }
            if (v_wherekeys.Length > 0)
            {
                // Uses the same "Name op value and " joining and four-character trim as the
                // single-statement overload, but no " where " keyword is written here.
                for (i = 0; i < v_wherekeys.Length; i++)
                {
                    CQueryWherePara wherepara = ParaDescription.GetWherePara(v_wherekeys[i]);
                    wherebuilder.Append(wherepara.ColumName.Name + " " + ConvertClass.ConvertOperationMark(wherepara.Operation) + " " + wherepara.ColumValue + " and ");
                }
                wherebuilder.Remove(wherebuilder.Length - 4, 4);
            }
            ///附带其他条件
            if (OtherWhere.Trim() != "")
            {
                if (wherebuilder.Length > 0)
                {
                    wherebuilder.Append(" and " + OtherWhere);
                }
                else
                {
                    // With no registered conditions, OtherWhere alone becomes the where text, with
                    // no keyword in front of it.
                    wherebuilder.Append(OtherWhere);
                }
            }
            // Run receives the parts separately: view name, where text, column list, sort, page
            // size, page index, the connection, and the count by ref.
            DataTable My_dt = CSqlServerDataQueryAcess.Instance().Run("vs_BillNotice", wherebuilder.ToString(), showbuilder.ToString(), v_sort, v_pagesize, v_pageindex, v_connection, ref o_allrecord_cnt);
            return My_dt;
        }
        #endregion
    }
}
