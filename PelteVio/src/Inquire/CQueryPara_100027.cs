/*
 * Describes the columns of the InquireTask_Import view and turns query settings into SQL text run
 * against it. Static properties hand out column descriptors, which callers pass to the Add
 * overloads to record either a filter (column, value, operation) or an output column in the
 * collection taken from CQueryParaCollection.Instance(). The Query overloads then read the ordered
 * show and where keys exposed by ParaDescription, plus the OtherWhere text, and build a select
 * list and a condition. The unpaged form runs one complete statement, while the paged form hands
 * the pieces separately to the data access layer, which also reports a total row count.
 */
using System;
using System.Text;
using EvlaRa;
using BranoMex.SDK;
using System.Data;
using System.Collections;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Web;
using EvlaRa.WebAppPlat;
using EvlaRa.DataLib;
using DataComponent;
using MemcachedLibrary;

namespace PelteVio.Inquire
{
    /// <summary>
    /// 询价任务_线下
    /// </summary>
    public class CQueryPara_100027:CQueryParaBase
    {
	/// <summary>
	/// Each of these static properties builds a new CTableColumn on every read from four values:
	/// the column name, a second name that is empty for most columns, a SQL type name and a
	/// position from 1 to 39. The constructor repeats the same four values for each column in
	/// _list, so a change to one column must be made in both places to keep them matching.
	/// </summary>
	public static CTableColumn ID
	{
		get
		{
			return new CTableColumn("ID","","Int",1);
		}
	}
	public static CTableColumn InquireTaskNo
	{
		get
		{
			return new CTableColumn("InquireTaskNo","","VarChar",2);
		}
	}
	public static CTableColumn TaskType
	{
		get
		{
			return new CTableColumn("TaskType","","Int",3);
		}
	}
	public static CTableColumn BillType
	{
		get
		{
			return new CTableColumn("BillType","","Int",4);
		}
	}
	public static CTableColumn BillID
	{
		get
		{
			return new CTableColumn("BillID","","Int",5);
		}
	}
	public static CTableColumn OrderDate
	{
		get
		{
			return new CTableColumn("OrderDate","","DateTime",6);
		}
	}
	public static CTableColumn RequestFinishDate
	{
		get
		{
			return new CTableColumn("RequestFinishDate","","DateTime",7);
		}
	}
	public static CTableColumn OpCode
	{
		get
		{
			return new CTableColumn("OpCode","","VarChar",8);
		}
	}
	public static CTableColumn OpName
	{
		get
		{
			return new CTableColumn("OpName","","VarChar",9);
		}
	}
	public static CTableColumn ExecCompanyID
	{
		get
		{
			// ExecCompanyID is one of three columns, with ApproveStatus and DtlInquireType, whose
			// second argument is not empty; here it is DictCompany.
			return new CTableColumn("ExecCompanyID","DictCompany","Int",10);
		}
	}
	public static CTableColumn IsInQuire
	{
		get
		{
			return new CTableColumn("IsInQuire","","Int",11);
		}
	}
	public static CTableColumn IsAllProINQuire
	{
		get
		{
			return new CTableColumn("IsAllProINQuire","","Int",12);
		}
	}
	public static CTableColumn Memo
	{
		get
		{
			return new CTableColumn("Memo","","VarChar",13);
		}
	}
	public static CTableColumn CreateTime
	{
		get
		{
			return new CTableColumn("CreateTime","","DateTime",14);
		}
	}
	public static CTableColumn EditTime
	{
		get
		{
			return new CTableColumn("EditTime","","DateTime",15);
		}
	}
	public static CTableColumn Status
	{
		get
		{
			return new CTableColumn("Status","","Char",16);
		}
	}
	public static CTableColumn InquireTaskID
	{
		get
		{
			return new CTableColumn("InquireTaskID","","Int",17);
		}
	}
	public static CTableColumn BoxID
	{
		get
		{
			return new CTableColumn("BoxID","","Int",18);
		}
	}
	public static CTableColumn DefaultScheme
	{
		get
		{
			return new CTableColumn("DefaultScheme","","VarChar",19);
		}
	}
	public static CTableColumn ApproveFlowID
	{
		get
		{
			return new CTableColumn("ApproveFlowID","","Int",20);
		}
	}
	public static CTableColumn ApproveLevel
	{
		get
		{
			return new CTableColumn("ApproveLevel","","Int",21);
		}
	}
	public static CTableColumn ApproveStatus
	{
		get
		{
			return new CTableColumn("ApproveStatus","DictApproveStatus","Char",22);
		}
	}
	public static CTableColumn ExecStatus
	{
		get
		{
			return new CTableColumn("ExecStatus","","Char",23);
		}
	}
	public static CTableColumn TaskStatus
	{
		get
		{
			return new CTableColumn("TaskStatus","","Char",24);
		}
	}
	public static CTableColumn ExecTime
	{
		get
		{
			return new CTableColumn("ExecTime","","DateTime",25);
		}
	}
	public static CTableColumn LineColor
	{
		get
		{
			return new CTableColumn("LineColor","","Int",26);
		}
	}
	public static CTableColumn IsAutoNo
	{
		get
		{
			return new CTableColumn("IsAutoNo","","Char",27);
		}
	}
	public static CTableColumn ExecOpCode
	{
		get
		{
			return new CTableColumn("ExecOpCode","","VarChar",28);
		}
	}
	public static CTableColumn ExecOpName
	{
		get
		{
			return new CTableColumn("ExecOpName","","VarChar",29);
		}
	}
	public static CTableColumn OpcodeType
	{
		get
		{
			return new CTableColumn("OpcodeType","","Char",30);
		}
	}
	public static CTableColumn ContractNo
	{
		get
		{
			return new CTableColumn("ContractNo","","VarChar",31);
		}
	}
	public static CTableColumn CustContractNo
	{
		get
		{
			return new CTableColumn("CustContractNo","","VarChar",32);
		}
	}
	public static CTableColumn CustName
	{
		get
		{
			return new CTableColumn("CustName","","VarChar",33);
		}
	}
	public static CTableColumn ExistUnInquireProByBill
	{
		get
		{
			return new CTableColumn("ExistUnInquireProByBill","","Int",34);
		}
	}
	public static CTableColumn ExistUnInquireProByDtl
	{
		get
		{
			return new CTableColumn("ExistUnInquireProByDtl","","Int",35);
		}
	}
	public static CTableColumn InquiredPercent
	{
		get
		{
			// InquiredPercent and ReturndPercent are the only two columns given an empty type
			// name.
			return new CTableColumn("InquiredPercent","","",36);
		}
	}
	public static CTableColumn ReturndPercent
	{
		get
		{
			return new CTableColumn("ReturndPercent","","",37);
		}
	}
	public static CTableColumn IsDistribute
	{
		get
		{
			return new CTableColumn("IsDistribute","","Int",38);
		}
	}
	public static CTableColumn DtlInquireType
	{
		get
		{
			return new CTableColumn("DtlInquireType","DictGoodType","Int",39);
		}
	}
            /// <summary>
            /// Private, so objects are created only through Instance(). Fills three tables keyed by
            /// column name: _arraylist keeps the 39 names in position order, _column_list maps each
            /// name to its Chinese caption, and _list maps each name to a descriptor equal to the
            /// one its static property returns. Hashtable.Add throws on a repeated key, so each
            /// column name must appear only once; captions may repeat, as OpCode and OpName both
            /// use 操作员.
            /// </summary>
            private CQueryPara_100027()
        {
            // The where and show parameters recorded by the Add overloads are added to this
            // collection.
            _propertycollection = CQueryParaCollection.Instance();
            _list = new System.Collections.Hashtable();
            _column_list = new System.Collections.Hashtable();
            _arraylist = new System.Collections.ArrayList();
            // Both Query paths read from this view name, so every generated statement targets
            // InquireTask_Import.
            _viewname = "InquireTask_Import";
            _arraylist.Add("ID");
            _column_list.Add("ID", "ID");
            _list.Add("ID", new CTableColumn("ID", "", "Int", 1));
            _arraylist.Add("InquireTaskNo");
            _column_list.Add("InquireTaskNo", "任务单号");
            _list.Add("InquireTaskNo", new CTableColumn("InquireTaskNo", "", "VarChar", 2));
            _arraylist.Add("TaskType");
            _column_list.Add("TaskType", "任务类型");
            _list.Add("TaskType", new CTableColumn("TaskType", "", "Int", 3));
            _arraylist.Add("BillType");
            _column_list.Add("BillType", "来源类型");
            _list.Add("BillType", new CTableColumn("BillType", "", "Int", 4));
            _arraylist.Add("BillID");
            _column_list.Add("BillID", "来源ID");
            _list.Add("BillID", new CTableColumn("BillID", "", "Int", 5));
            _arraylist.Add("OrderDate");
            _column_list.Add("OrderDate", "下单时间");
            _list.Add("OrderDate", new CTableColumn("OrderDate", "", "DateTime", 6));
            _arraylist.Add("RequestFinishDate");
            _column_list.Add("RequestFinishDate", "要求完成时间");
            _list.Add("RequestFinishDate", new CTableColumn("RequestFinishDate", "", "DateTime", 7));
            _arraylist.Add("OpCode");
            _column_list.Add("OpCode", "操作员");
            _list.Add("OpCode", new CTableColumn("OpCode", "", "VarChar", 8));
            _arraylist.Add("OpName");
            _column_list.Add("OpName", "操作员");
            _list.Add("OpName", new CTableColumn("OpName", "", "VarChar", 9));
            _arraylist.Add("ExecCompanyID");
            _column_list.Add("ExecCompanyID", "执行单位");
            // The non-empty second argument is repeated here, matching the ExecCompanyID static
            // property; ApproveStatus and DtlInquireType below do the same.
            _list.Add("ExecCompanyID", new CTableColumn("ExecCompanyID", "DictCompany", "Int", 10));
            _arraylist.Add("IsInQuire");
            _column_list.Add("IsInQuire", "是否做过询价");
            _list.Add("IsInQuire", new CTableColumn("IsInQuire", "", "Int", 11));
            _arraylist.Add("IsAllProINQuire");
            _column_list.Add("IsAllProINQuire", "所有产品是否询价");
            _list.Add("IsAllProINQuire", new CTableColumn("IsAllProINQuire", "", "Int", 12));
            _arraylist.Add("Memo");
            _column_list.Add("Memo", "任务说明");
            _list.Add("Memo", new CTableColumn("Memo", "", "VarChar", 13));
            _arraylist.Add("CreateTime");
            _column_list.Add("CreateTime", "创建时间");
            _list.Add("CreateTime", new CTableColumn("CreateTime", "", "DateTime", 14));
            _arraylist.Add("EditTime");
            _column_list.Add("EditTime", "编辑时间");
            _list.Add("EditTime", new CTableColumn("EditTime", "", "DateTime", 15));
            _arraylist.Add("Status");
            _column_list.Add("Status", "状态");
            _list.Add("Status", new CTableColumn("Status", "", "Char", 16));
            _arraylist.Add("InquireTaskID");
            _column_list.Add("InquireTaskID", "任务ID");
            _list.Add("InquireTaskID", new CTableColumn("InquireTaskID", "", "Int", 17));
            _arraylist.Add("BoxID");
            _column_list.Add("BoxID", "客户箱子ID");
            _list.Add("BoxID", new CTableColumn("BoxID", "", "Int", 18));
            _arraylist.Add("DefaultScheme");
            _column_list.Add("DefaultScheme", "默认方案");
            _list.Add("DefaultScheme", new CTableColumn("DefaultScheme", "", "VarChar", 19));
            _arraylist.Add("ApproveFlowID");
            _column_list.Add("ApproveFlowID", "审批流程");
            _list.Add("ApproveFlowID", new CTableColumn("ApproveFlowID", "", "Int", 20));
            _arraylist.Add("ApproveLevel");
            _column_list.Add("ApproveLevel", "审批级别");
            _list.Add("ApproveLevel", new CTableColumn("ApproveLevel", "", "Int", 21));
            _arraylist.Add("ApproveStatus");
            _column_list.Add("ApproveStatus", "审批状态");
            _list.Add("ApproveStatus", new CTableColumn("ApproveStatus", "DictApproveStatus", "Char", 22));
            _arraylist.Add("ExecStatus");
            _column_list.Add("ExecStatus", "执行状态");
            _list.Add("ExecStatus", new CTableColumn("ExecStatus", "", "Char", 23));
            _arraylist.Add("TaskStatus");
            _column_list.Add("TaskStatus", "任务状态");
            _list.Add("TaskStatus", new CTableColumn("TaskStatus", "", "Char", 24));
            _arraylist.Add("ExecTime");
            _column_list.Add("ExecTime", "执行时间");
            _list.Add("ExecTime", new CTableColumn("ExecTime", "", "DateTime", 25));
            _arraylist.Add("LineColor");
            _column_list.Add("LineColor", "记录颜色");
            _list.Add("LineColor", new CTableColumn("LineColor", "", "Int", 26));
            _arraylist.Add("IsAutoNo");
            _column_list.Add("IsAutoNo", "是否自动编码");
            _list.Add("IsAutoNo", new CTableColumn("IsAutoNo", "", "Char", 27));
            _arraylist.Add("ExecOpCode");
            _column_list.Add("ExecOpCode", "执行人");
            _list.Add("ExecOpCode", new CTableColumn("ExecOpCode", "", "VarChar", 28));
            _arraylist.Add("ExecOpName");
            _column_list.Add("ExecOpName", "执行人");
            _list.Add("ExecOpName", new CTableColumn("ExecOpName", "", "VarChar", 29));
            _arraylist.Add("OpcodeType");
            _column_list.Add("OpcodeType", "执行类型");
            _list.Add("OpcodeType", new CTableColumn("OpcodeType", "", "Char", 30));
            _arraylist.Add("ContractNo");
            _column_list.Add("ContractNo", "销售合同号");
            _list.Add("ContractNo", new CTableColumn("ContractNo", "", "VarChar", 31));
            _arraylist.Add("CustContractNo");
            _column_list.Add("CustContractNo", "客户合同号");
            _list.Add("CustContractNo", new CTableColumn("CustContractNo", "", "VarChar", 32));
            _arraylist.Add("CustName");
            _column_list.Add("CustName", "客户名称");
            _list.Add("CustName", new CTableColumn("CustName", "", "VarChar", 33));
            _arraylist.Add("ExistUnInquireProByBill");
            // ExistUnInquireProByBill and ExistUnInquireProByDtl share one caption, so the caption
            // alone cannot tell the two columns apart.
            _column_list.Add("ExistUnInquireProByBill", "存在未询价产品");
            _list.Add("ExistUnInquireProByBill", new CTableColumn("ExistUnInquireProByBill", "", "Int", 34));
            _arraylist.Add("ExistUnInquireProByDtl");
            _column_list.Add("ExistUnInquireProByDtl", "存在未询价产品");
            _list.Add("ExistUnInquireProByDtl", new CTableColumn("ExistUnInquireProByDtl", "", "Int", 35));
            _arraylist.Add("InquiredPercent");
            _column_list.Add("InquiredPercent", "询价完成率");
            // The two percentage columns keep their empty type name here as well, matching their
            // static properties.
            _list.Add("InquiredPercent", new CTableColumn("InquiredPercent", "", "", 36));
            _arraylist.Add("ReturndPercent");
            _column_list.Add("ReturndPercent", "询价反馈率");
            _list.Add("ReturndPercent", new CTableColumn("ReturndPercent", "", "", 37));
            _arraylist.Add("IsDistribute");
            _column_list.Add("IsDistribute", "是否已分配");
            _list.Add("IsDistribute", new CTableColumn("IsDistribute", "", "Int", 38));
            _arraylist.Add("DtlInquireType");
            _column_list.Add("DtlInquireType", "询价类型");
            _list.Add("DtlInquireType", new CTableColumn("DtlInquireType", "DictGoodType", "Int", 39));
        }


            /// <summary>
            /// Returns a fresh object on each call, so the three descriptor tables are rebuilt
            /// every time.
            /// </summary>
            public static CQueryPara_100027 Instance()
            {


                return new CQueryPara_100027();
            }

            /// <summary>
            /// Records a filter on the given column. The value text is later placed into the where
            /// clause exactly as given, so a string or date value must already carry its own
            /// quotes.
            /// </summary>
            public override void Add(CTableColumn v_columnname, string v_columnvalue, OperationMark v_operation)
            {

                _propertycollection.Add(CQueryWherePara.Instance(v_columnname, v_columnvalue, v_operation));
            }
            /// <summary>
            /// Same as the overload above, but takes the operation as an int and casts it to
            /// OperationMark; C# performs this cast without checking that the number is a defined
            /// member.
            /// </summary>
            public override void Add(CTableColumn v_columnname, string v_columnvalue, int v_operation)
            {
                _propertycollection.Add(CQueryWherePara.Instance(v_columnname, v_columnvalue, (OperationMark)v_operation));
            }

            /// <summary>
            /// Records an output column together with its alias; Query writes the alias after "as"
            /// in the select list without changing it.
            /// </summary>
            public override void Add(CTableColumn v_columnname, string v_showcolumname)
            {
                _propertycollection.Add(CQueryShowPara.Instance(v_columnname, v_showcolumname));

            }


            /// <summary>
            /// Records an output column without alias text; the alias Query later writes is
            /// whatever ShowColumName CQueryShowPara.Instance gives it.
            /// </summary>
            public override void Add(CTableColumn v_columnname)
            {
                _propertycollection.Add(CQueryShowPara.Instance(v_columnname));
            }


            /// <summary>
            /// Opens a SqlConnection from the current environment's connection string and delegates
            /// to the overload below; the using block disposes that connection once the DataTable
            /// has been returned.
            /// </summary>
            public override DataTable Query(string v_sort)
            {
                using (SqlConnection Conn = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
                {
                    return Query(v_sort, Conn);


                }
            }

            /// <summary>
            /// Builds and runs one complete statement. v_sort is appended after the condition
            /// unchanged, with no keyword added in front of it.
            /// </summary>
            public override DataTable Query(string v_sort, SqlConnection v_connection)
            {
                StringBuilder sb = new StringBuilder();
                StringBuilder sb_where = new StringBuilder();
                string[] _showkeysinorder = ParaDescription.ShowKeys;
                string[] _wherekeysinorder = ParaDescription.WhereKeys;
                // With show parameters, each becomes "Name as Alias,". For example, one show
                // parameter on InquireTaskNo with alias 任务单号 yields "select InquireTaskNo as 任务单号
                // from InquireTask_Import with (nolock) "; with none, every column is selected.
                if (_showkeysinorder.Length > 0)
                {
                    sb.Append("select ");
                    for (int _i = 0; _i < _showkeysinorder.Length; _i++)
                    {
                        // Keys are looked up in the order ShowKeys lists them, so the column order
                        // of the result follows that order.
                        CQueryShowPara _showpara = ParaDescription.GetShowPara(_showkeysinorder[_i]);
                        sb.Append(_showpara.ColumName.Name + " as " + _showpara.ShowColumName + ",");
                    }
                    // Drops the comma left after the last select item.
                    sb.Remove(sb.Length - 1, 1);
                    // The nolock table hint lets SQL Server read without taking shared locks, so
                    // rows not yet committed by other transactions can appear in the result.
                    sb.Append(" from " + this._viewname + " with (nolock) ");
                }
                else
                {
                    sb.Append("select * from " + this._viewname + " with (nolock) ");

                }
                if (_wherekeysinorder.Length > 0)
                {
                    sb_where.Append(" where ");
                    // Each where parameter is written as "Name mark value and " in WhereKeys
                    // order, with the mark text produced by ConvertClass.ConvertOperationMark.
                    for (int _i = 0; _i < _wherekeysinorder.Length; _i++)
                    {
                        CQueryWherePara _wherepara = ParaDescription.GetWherePara(_wherekeysinorder[_i]);

                        sb_where.Append(_wherepara.ColumName.Name + " " + ConvertClass.ConvertOperationMark(_wherepara.Operation) + " " + _wherepara.ColumValue + " and ");
                    }
                    // Removes the last four characters, the "and " of the final " and ", and
                    // leaves one trailing space. For example, filters on ID with value 5 and on
                    // Status with value 'A' give " where ID m1 5 and Status m2 'A' ", where m1 and
                    // m2 stand for the converted marks.
                    sb_where.Remove(sb_where.Length - 4, 4);

                }
                /***多个互斥条件组成其他条件****/
                if (OtherWhere.Trim() != "")
                {
                    // A non-blank OtherWhere is joined with " and " when filters already exist;
                    // otherwise it opens the where clause itself. A blank or whitespace-only
                    // OtherWhere adds nothing.
                    if (sb_where.Length > 0)
                    {
                        sb_where.Append(" and " + OtherWhere);
                    }
                    else
                    {
                        sb_where.Append(" where " + OtherWhere);
                    }
                }
                // The statement is the select part, the condition, a space and v_sort joined in
                // that order, then run on the given connection.
                DataTable datatable = DataComponent.SqlServer.CSqlServerDataQueryAcess.Instance().Run(sb.ToString() + sb_where.ToString() + " " + v_sort, v_connection);
                return datatable;




            }

            /// <summary>
            /// Wraps the paged query below in its own connection, which is disposed when the call
            /// returns. The count is first set to 0 and then overwritten by the inner call's out
            /// argument.
            /// </summary>
            public override DataTable Query(int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt)
            {
                o_allrecord_cnt = 0;
                using (SqlConnection Conn = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
                {
                    return Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt, Conn);

                }

            }
            public override DataTable Query(int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt, SqlConnection v_connection)
            {
                // The count must be assigned here because it is passed by ref to Run below, and C#
                // requires a ref argument to be definitely assigned.
                o_allrecord_cnt = 0;
                // Appends the direction to v_sort: for example, "CreateTime" with desc becomes
                // "CreateTime desc". With none, v_sort is passed on unchanged.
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
                StringBuilder sb = new StringBuilder();
                StringBuilder sb_where = new StringBuilder();
                string[] _showkeysinorder = ParaDescription.ShowKeys;
                string[] _wherekeysinorder = ParaDescription.WhereKeys;
                // Builds only the column list, without the select keyword or the view name,
                // because Run receives the view name separately. With no show parameters the list
                // is "*".
                if (_showkeysinorder.Length > 0)
                {
                    for (int _i = 0; _i < _showkeysinorder.Length; _i++)
                    {
                        CQueryShowPara _showpara = ParaDescription.GetShowPara(_showkeysinorder[_i]);
                        sb.Append(_showpara.ColumName.Name + " as " + _showpara.ShowColumName + ",");
                    }
                    sb.Remove(sb.Length - 1, 1);
                }
                else
                {
                    sb.Append("*");
                }
                if (_wherekeysinorder.Length > 0)
                {

                    // Conditions are built as in the unpaged Query, but without a leading "where"
                    // keyword.
                    for (int _i = 0; _i < _wherekeysinorder.Length; _i++)
                    {
                        CQueryWherePara _wherepara = ParaDescription.GetWherePara(_wherekeysinorder[_i]);


                        sb_where.Append(_wherepara.ColumName.Name + " " + ConvertClass.ConvertOperationMark(_wherepara.Operation) + " " + _wherepara.ColumValue + " and ");
                    }
                    sb_where.Remove(sb_where.Length - 4, 4);

                }
                /***多个互斥条件组成其他条件****/
                if (OtherWhere.Trim() != "")
                {
                    if (sb_where.Length > 0)
                    {
                        sb_where.Append(" and " + OtherWhere);
                    }
                    else
                    {
                        // Unlike the unpaged Query, OtherWhere alone becomes the whole condition
                        // with no "where" prefix, matching the keyword-free text built above.
                        sb_where.Append(OtherWhere);
                    }
                }

                // Run receives the view name, condition text, column list, sort, page size, page
                // index and connection as separate arguments and fills o_allrecord_cnt through
                // ref. The table it returns is passed straight back to the caller.
                DataTable datatable = DataComponent.SqlServer.CSqlServerDataQueryAcess.Instance().Run(_viewname, sb_where.ToString(), sb.ToString(), v_sort, v_pagesize, v_pageindex, v_connection, ref o_allrecord_cnt);
                return datatable;
            }

          
    }
}
