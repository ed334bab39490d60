/*
 * Builds and runs read-only queries against the vo_BillDeclare_FeeInfo view. Callers take a fresh
 * parameter object from Instance and register columns through the Add overloads. Adding with a
 * value and operator makes a filter; adding with just a column, or a column and a caption, makes
 * an output column. These are stored in _propertycollection, and Query then reads them back
 * through ParaDescription. The plain Query overloads turn them into one full SELECT statement. The
 * paged overloads pass the column list, filter and sort separately to the data access layer, which
 * also reports the total row count.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Data;
using System.Data.SqlClient;
using DataComponent.SqlServer;
using EvlaRa.DataLib;
using EvlaRa.WebAppPlat;

namespace PelteVio.Bill
{
    /// <summary>
    /// Describes the eight view columns. Each static property builds a new CTableColumn on every
    /// call, whose ordinal matches the column's position in _arraylist.
    /// </summary>
    public class CQueryPara_200181 : CQueryParaBase
    {
        public static CTableColumn sID
        {
            get
            {
                return new CTableColumn("sID", "", "VarChar", 1);
            }
        }
        public static CTableColumn BillID
        {
            get
            {
                return new CTableColumn("BillID", "", "Int", 2);
            }
        }
        public static CTableColumn BillNo
        {
            get
            {
                return new CTableColumn("BillNo", "", "VarChar", 3);
            }
        }
        public static CTableColumn FeeName
        {
            get
            {
                return new CTableColumn("FeeName", "DictPaySub", "Int", 4);
            }
        }
        public static CTableColumn CarryFee
        {
            get
            {
                return new CTableColumn("CarryFee", "", "Decimal", 5);
            }
        }
        public static CTableColumn LeftMoney
        {
            get
            {
                return new CTableColumn("LeftMoney", "", "Decimal", 6);
            }
        }
        public static CTableColumn InvoiceNo
        {
            get
            {
                return new CTableColumn("InvoiceNo", "", "VarChar", 7);
            }
        }
        public static CTableColumn ContractType
        {
            get
            {
                return new CTableColumn("ContractType", "", "Int", 8);
            }
        }

        /// <summary>
        /// Private so that instances come only from Instance. The three collections are keyed by
        /// the same column names: _arraylist keeps their declared order, _column_list maps each to
        /// a display caption, and _list maps each to a CTableColumn that duplicates the static
        /// property of the same name.
        /// </summary>
        private CQueryPara_200181()
        {
            _propertycollection = CQueryParaCollection.Instance();
            _list = new System.Collections.Hashtable();
            _column_list = new System.Collections.Hashtable();
            _arraylist = new System.Collections.ArrayList();
            _viewname = "vo_BillDeclare_FeeInfo";
            _arraylist.Add( "sID" );
            _column_list.Add( "sID", "明细ID" );
            _list.Add( "sID", new CTableColumn( "sID", "", "VarChar", 1 ) );
            _arraylist.Add( "BillID" );
            _column_list.Add( "BillID", "结汇ID" );
            _list.Add( "BillID", new CTableColumn( "BillID", "", "Int", 2 ) );
            _arraylist.Add( "BillNo" );
            _column_list.Add( "BillNo", "发票号" );
            _list.Add( "BillNo", new CTableColumn( "BillNo", "", "VarChar", 3 ) );
            _arraylist.Add( "FeeName" );
            _column_list.Add( "FeeName", "费用名称" );
            _list.Add( "FeeName", new CTableColumn( "FeeName", "DictPaySub", "Int", 4 ) );
            _arraylist.Add( "CarryFee" );
            _column_list.Add( "CarryFee", "费用" );
            _list.Add( "CarryFee", new CTableColumn( "CarryFee", "", "Decimal", 5 ) );
            _arraylist.Add( "LeftMoney" );
            _column_list.Add( "LeftMoney", "未付费用" );
            _list.Add( "LeftMoney", new CTableColumn( "LeftMoney", "", "Decimal", 6 ) );
            _arraylist.Add( "InvoiceNo" );
            _column_list.Add( "InvoiceNo", "报关发票号" );
            _list.Add( "InvoiceNo", new CTableColumn( "InvoiceNo", "", "VarChar", 7 ) );
            _arraylist.Add( "ContractType" );
            _column_list.Add( "ContractType", "来源类型" );
            _list.Add( "ContractType", new CTableColumn( "ContractType", "", "Int", 8 ) );
        }

        /// <summary>
        /// Returns a new object on every call, so filters and output columns added to one instance
        /// do not carry over to another.
        /// </summary>
        public static CQueryPara_200181 Instance()
        {
            return new CQueryPara_200181();
        }

        /// <summary>
        /// Registers a filter condition; it takes effect only when a later Query reads
        /// ParaDescription.WhereKeys.
        /// </summary>
        public override void Add( CTableColumn v_columnname, string v_columnvalue, OperationMark v_operation )
        {
            _propertycollection.Add( CQueryWherePara.Instance( v_columnname, v_columnvalue, v_operation ) );
        }

        /// <summary>
        /// Same as the overload above, but the integer is cast straight to OperationMark without
        /// any range check.
        /// </summary>
        public override void Add( CTableColumn v_columnname, string v_columnvalue, int v_operation )
        {
            _propertycollection.Add( CQueryWherePara.Instance( v_columnname, v_columnvalue, (OperationMark)v_operation ) );
        }

        /// <summary>
        /// Registers an output column; Query emits it as "Name as caption".
        /// </summary>
        public override void Add( CTableColumn v_columnname, string v_showcolumname )
        {
            _propertycollection.Add( CQueryShowPara.Instance( v_columnname, v_showcolumname ) );
        }

        public override void Add( CTableColumn v_columnname )
        {
            _propertycollection.Add( CQueryShowPara.Instance( v_columnname ) );
        }

        /// <summary>
        /// The connection is disposed when the inner Query returns, so the DataTable it gives back
        /// is the only result that survives the call.
        /// </summary>
        public override System.Data.DataTable Query( string v_sort )
        {
            using ( SqlConnection conn = new SqlConnection( CEnvironment.Instance().CurrentConnectionStr ) )
            {
                return Query( v_sort, conn );
            }
        }

        /// <summary>
        /// Assembles the SQL text by string concatenation. The filter values, OtherWhere and v_sort
        /// are all inserted verbatim.
        /// </summary>
        public override DataTable Query( string v_sort , SqlConnection v_connection )
        {
            StringBuilder strb = new StringBuilder();
            StringBuilder strbwhere = new StringBuilder();
            // 需要返回的列
            string[] showkeys = ParaDescription.ShowKeys;
            // 查询条件列
            string[] keys = ParaDescription.WhereKeys;
            // With no output columns registered, this falls back to selecting every column of the
            // view.
            if ( showkeys.Length > 0 )
            {
                strb.Append( "select " );
                for ( int i = 0; i < showkeys.Length; i++ )
                {
                    CQueryShowPara para = ParaDescription.GetShowPara( showkeys[ i ] );
                    strb.Append( para.ColumName.Name + " as " + para.ShowColumName + "," );
                }
                // Drops the trailing comma. For example, "BillNo as No,CarryFee as Fee," becomes
                // "BillNo as No,CarryFee as Fee".
                strb.Remove( strb.Length - 1, 1 );
                strb.Append( " from vo_BillDeclare_FeeInfo with (nolock) " );
            }
            else
            {
                strb.Append( "select * from vo_BillDeclare_FeeInfo with (nolock) " );
            }
            if ( keys.Length > 0 )
            {
                strbwhere.Append( " where " );
                for ( int i = 0; i < keys.Length; i++ )
                {
                    CQueryWherePara para = this.ParaDescription.GetWherePara( keys[ i ] );
                    // Every condition is joined with "and"; no "or" grouping can be expressed
                    // here. ColumValue is placed after the operator exactly as given, so any
                    // quoting must already be part of the value.
                    strbwhere.Append( para.ColumName.Name + " " + ConvertClass.ConvertOperationMark( para.Operation ) + " " + para.ColumValue + " and " );
                }
                // Removes "and " from the final " and ", leaving one trailing space. For example,
                // "BillID = 5 and " becomes "BillID = 5 ".
                strbwhere.Remove( strbwhere.Length - 4, 4 );
            }
            // A whitespace-only OtherWhere counts as empty. When there are no registered filters,
            // OtherWhere alone forms the where clause.
            if (OtherWhere.Trim() != "")
            {
                if (strbwhere.Length > 0)
                {
                    strbwhere.Append(" and " + OtherWhere);
                }
                else
                {
                    strbwhere.Append(" where " + OtherWhere);
                }
            }
            // v_sort is appended after a single space and no keyword is added here, so the
            // caller's string must form a valid tail for the statement.
            DataTable dt = CSqlServerDataQueryAcess.Instance().Run( strb.ToString() + strbwhere.ToString() + " " + v_sort, v_connection );
            return dt;
        }

        /// <summary>
        /// 分页方法
        /// </summary>
        public override DataTable Query( int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt )
        {
            // An out parameter must be assigned before return; the inner call overwrites it.
            o_allrecord_cnt = 0;
            using ( SqlConnection conn = new SqlConnection( CEnvironment.Instance().CurrentConnectionStr ) )
            {
                return Query( v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt, conn );
            }
        }

        /// <summary>
        /// 分页方法
        /// </summary>
        public override DataTable Query( int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt, SqlConnection v_connection )
        {
            o_allrecord_cnt = 0;
            // For example, v_sort "BillNo" with desc becomes "BillNo desc". The value none leaves
            // v_sort unchanged, and any other value appends " asc".
            if ( v_orderdirection != OrderDirection.none )
            {
                if ( v_orderdirection == OrderDirection.desc )
                    v_sort += " desc";
                else
                    v_sort += " asc";
            }
            StringBuilder strb = new StringBuilder();
            StringBuilder strbwhere = new StringBuilder();
            // 需要返回的列
            string[] showkeys = ParaDescription.ShowKeys;
            // 查询条件列
            string[] keys = ParaDescription.WhereKeys;
            // Unlike the non-paged Query, this builds only the column list, with no "select" or
            // "from", because Run receives the view name separately.
            if ( showkeys.Length > 0 )
            {
                for ( int i = 0; i < showkeys.Length; i++ )
                {
                    CQueryShowPara para = ParaDescription.GetShowPara( showkeys[ i ] );
                    strb.Append( para.ColumName.Name + " as " + para.ShowColumName + "," );
                }
                strb.Remove( strb.Length - 1, 1 );
            }
            else
            {
                strb.Append( "*" );
            }
            if ( keys.Length > 0 )
            {
                for ( int i = 0; i < keys.Length; i++ )
                {
                    CQueryWherePara para = this.ParaDescription.GetWherePara( keys[ i ] );
                    strbwhere.Append( para.ColumName.Name + " " + ConvertClass.ConvertOperationMark( para.Operation ) + " " + para.ColumValue + " and " );
                }
                // The same trailing-"and " trim as in the non-paged query, but no " where " prefix
                // is written.
                strbwhere.Remove( strbwhere.Length - 4, 4 );
            }
            if (OtherWhere.Trim() != "")
            {
                if (strbwhere.Length > 0)
                {
                    strbwhere.Append(" and " + OtherWhere);
                }
                else
                {
                    // Without registered filters, OtherWhere is passed as the bare condition, with
                    // no "where" keyword, which is consistent with the fragment format above.
                    strbwhere.Append(OtherWhere);
                }
            }
            // The view name, condition, column list, sort, page size and page index go to Run as
            // separate arguments. The total row count comes back through o_allrecord_cnt by ref.
            DataTable dt = CSqlServerDataQueryAcess.Instance().Run( "vo_BillDeclare_FeeInfo", strbwhere.ToString(), strb.ToString(), v_sort, v_pagesize, v_pageindex, v_connection, ref o_allrecord_cnt );
            return dt;
        }
    }
}
