/*
 * Describes the columns of the v_OTHPAYIN_DETAIL view and turns the collected show and filter
 * parameters into SQL Server queries over it. Static properties hand out column descriptors, which
 * callers pass to the Add overloads. Those overloads record either a filter condition or a
 * displayed column in _propertycollection. The Query overloads read those records back through the
 * base class's ParaDescription, build the select list and the where text by string concatenation,
 * and append OtherWhere. They then run the result through CSqlServerDataQueryAcess, either as one
 * statement or as a paged request. The overloads without a connection build one from CEnvironment
 * and delegate to the overloads that take one.
 */
using System;
using System.Collections;
using EvlaRa.DataLib;
using EvlaRa.WebAppPlat;
using DataComponent;
using DataComponent.SqlServer;
using System.Data.SqlClient;
using System.Data;
using System.Text;

namespace PelteVio.Pay
{
    public class CQueryPara_180192 : CQueryParaBase
    {
        #region 字段

        
        /// <summary>
        /// Each access builds a new CTableColumn from the column name, a second argument (empty for
        /// most columns), the SQL type name and an ordinal. The ordinals run 1 to 15 in the order
        /// the constructor registers the same columns.
        /// </summary>
        public static CTableColumn ID
        {
            get
            {
                return new CTableColumn("ID", "", "Int", 1); 
            }
        }

        
        public static CTableColumn ReqID
        {
            get
            {
                return new CTableColumn("ReqID", "", "Int", 2); 
            }
        }

        
        public static CTableColumn BillID
        {
            get
            {
                return new CTableColumn("BillID", "", "Int", 3); 
            }
        }

        
        public static CTableColumn BillNo
        {
            get
            {
                return new CTableColumn("BillNo", "", "VarChar", 4); 
            }
        }

        
        public static CTableColumn ContractType
        {
            get
            {
                return new CTableColumn("ContractType", "", "Int", 5); 
            }
        }

        
        public static CTableColumn ContractID
        {
            get
            {
                return new CTableColumn("ContractID", "", "Int", 6); 
            }
        }

        
        public static CTableColumn ContractNo
        {
            get
            {
                return new CTableColumn("ContractNo", "", "VarChar", 7); 
            }
        }

        
        public static CTableColumn StockID
        {
            get
            {
                return new CTableColumn("StockID", "", "Int", 8); 
            }
        }

        
        public static CTableColumn StockNo
        {
            get
            {
                return new CTableColumn("StockNo", "", "VarChar", 9); 
            }
        }

        
        public static CTableColumn CustOpName
        {
            get
            {
                return new CTableColumn("CustOpName", "", "VarChar", 10); 
            }
        }

        
        public static CTableColumn CustOpCode
        {
            get
            {
                return new CTableColumn("CustOpCode", "", "VarChar", 11); 
            }
        }

        
        public static CTableColumn PaymentType
        {
            get
            {
                // PaymentType is the only column here with a non-empty second argument,
                // DictPaySubDirect. The constructor registers the same value, so the two must
                // change together.
                return new CTableColumn("PaymentType", "DictPaySubDirect", "Int", 12); 
            }
        }

        
        public static CTableColumn OccurMoney
        {
            get
            {
                return new CTableColumn("OccurMoney", "", "Decimal", 13); 
            }
        }

        
        public static CTableColumn SortID
        {
            get
            {
                return new CTableColumn("SortID", "", "Int", 14); 
            }
        }

        
        public static CTableColumn Status
        {
            get
            {
                return new CTableColumn("Status", "", "Char", 15); 
            }
        }

        #endregion
        /// <summary>
        /// Private, so instances come only from Instance(). It fills three structures keyed by
        /// column name: _arraylist keeps the registration order, _column_list maps each name to a
        /// caption, and _list maps it to a descriptor that matches the static property of the same
        /// name. Hashtable.Add throws on a repeated key, so each column can be registered only
        /// once.
        /// </summary>
        private CQueryPara_180192()
        {
            _propertycollection = EvlaRa.DataLib.CQueryParaCollection.Instance();
            _list = new Hashtable();
            _column_list = new Hashtable();
            _arraylist = new ArrayList();

            // The query methods below write this view name literally instead of reading _viewname,
            // so a rename has to touch every place.
            _viewname = "v_OTHPAYIN_DETAIL";


            _arraylist.Add("ID");
            _column_list.Add("ID", "ID");
            _list.Add("ID", new CTableColumn("ID", "", "Int", 1)); 
            _arraylist.Add("ReqID");
            _column_list.Add("ReqID", "付款申请单ID");
            _list.Add("ReqID", new CTableColumn("ReqID", "", "Int", 2)); 
            _arraylist.Add("BillID");
            _column_list.Add("BillID", "发票ID");
            _list.Add("BillID", new CTableColumn("BillID", "", "Int", 3)); 
            _arraylist.Add("BillNo");
            _column_list.Add("BillNo", "发票编号");
            _list.Add("BillNo", new CTableColumn("BillNo", "", "VarChar", 4)); 
            _arraylist.Add("ContractType");
            _column_list.Add("ContractType", "合同类型");
            _list.Add("ContractType", new CTableColumn("ContractType", "", "Int", 5)); 
            _arraylist.Add("ContractID");
            _column_list.Add("ContractID", "合同ID");
            _list.Add("ContractID", new CTableColumn("ContractID", "", "Int", 6)); 
            _arraylist.Add("ContractNo");
            _column_list.Add("ContractNo", "合同编号");
            _list.Add("ContractNo", new CTableColumn("ContractNo", "", "VarChar", 7)); 
            _arraylist.Add("StockID");
            _column_list.Add("StockID", "采购合同ID");
            _list.Add("StockID", new CTableColumn("StockID", "", "Int", 8)); 
            _arraylist.Add("StockNo");
            _column_list.Add("StockNo", "采购合同编号");
            _list.Add("StockNo", new CTableColumn("StockNo", "", "VarChar", 9)); 
            _arraylist.Add("CustOpName");
            _column_list.Add("CustOpName", "操作员名称");
            _list.Add("CustOpName", new CTableColumn("CustOpName", "", "VarChar", 10)); 
            _arraylist.Add("CustOpCode");
            _column_list.Add("CustOpCode", "操作员编号");
            _list.Add("CustOpCode", new CTableColumn("CustOpCode", "", "VarChar", 11)); 
            _arraylist.Add("PaymentType");
            _column_list.Add("PaymentType", "付款类型");
            _list.Add("PaymentType", new CTableColumn("PaymentType", "DictPaySubDirect", "Int", 12)); 
            _arraylist.Add("OccurMoney");
            _column_list.Add("OccurMoney", "发生金额");
            _list.Add("OccurMoney", new CTableColumn("OccurMoney", "", "Decimal", 13)); 
            _arraylist.Add("SortID");
            _column_list.Add("SortID", "SortID");
            _list.Add("SortID", new CTableColumn("SortID", "", "Int", 14)); 
            _arraylist.Add("Status");
            _column_list.Add("Status", "Status");
            _list.Add("Status", new CTableColumn("Status", "", "Char", 15)); 
        }
        /// <summary>
        /// Returns a new object through the private constructor on each call.
        /// </summary>
        public static CQueryPara_180192 Instance()
        {
            return new CQueryPara_180192();
        }

        /// <summary>
        /// Records a filter condition. The value string is later placed verbatim between the
        /// operator and the next and, so any quotes a VarChar column needs must already be part of
        /// v_columnvalue.
        /// </summary>
        public override void Add(CTableColumn v_columnname, string v_columnvalue, OperationMark v_operation)
        {
            _propertycollection.Add(CQueryWherePara.Instance(v_columnname, v_columnvalue, v_operation));
        }

        /// <summary>
        /// Works like the OperationMark overload, with the integer cast directly to OperationMark.
        /// A C# enum cast does not check that the number names a defined member.
        /// </summary>
        public override void Add(CTableColumn v_columnname, string v_columnvalue, int v_operation)
        {
            _propertycollection.Add(CQueryWherePara.Instance(v_columnname, v_columnvalue, (OperationMark)v_operation));
        }

        /// <summary>
        /// Records a displayed column; the second argument becomes the alias after as in the select
        /// list.
        /// </summary>
        public override void Add(CTableColumn v_columnname, string v_showcolumname)
        {
            _propertycollection.Add(CQueryShowPara.Instance(v_columnname, v_showcolumname));
        }

        /// <summary>
        /// Records a displayed column without an explicit alias, so ShowColumName is whatever
        /// CQueryShowPara.Instance supplies.
        /// </summary>
        public override void Add(CTableColumn v_columnname)
        {
            _propertycollection.Add(CQueryShowPara.Instance(v_columnname));
        }

        /// <summary>
        /// Builds a connection from the current connection string; the using block disposes it when
        /// the inner overload returns or throws.
        /// </summary>
        public override  DataTable Query(string v_sort)
        {
            using (SqlConnection sqlConnection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                return Query(v_sort, sqlConnection);
            }
        }

        /// <summary>
        /// Builds one unpaged statement. Example: BillNo shown as No, one filter on Status with
        /// value 'A' (assuming the operator converts to =), empty OtherWhere and v_sort "order by
        /// SortID" give: select BillNo as No from v_OTHPAYIN_DETAIL with (nolock)  where Status =
        /// 'A'  order by SortID.
        /// </summary>
        public override  DataTable Query(string v_sort, SqlConnection v_connection)
        {
            StringBuilder sqlSelect = new StringBuilder();
            StringBuilder sqlWhere = new StringBuilder();

            string[] showkeys = ParaDescription.ShowKeys;
            string[] wherekeys = ParaDescription.WhereKeys;

           

            // With no show parameters, every view column is returned under its own name.
            if (showkeys.Length > 0)
            {
                sqlSelect.Append("select ");
                for (int i = 0; i < showkeys.Length; i++)
                {
                    CQueryShowPara para = ParaDescription.GetShowPara(showkeys[i]);
                    sqlSelect.Append(para.ColumName.Name + " as " + para.ShowColumName + ",");
                }
                // Drops the comma left after the last column.
                sqlSelect.Remove(sqlSelect.Length - 1, 1);
                sqlSelect.Append(" from v_OTHPAYIN_DETAIL with (nolock) ");
            }
            else
                sqlSelect.Append("select * from v_OTHPAYIN_DETAIL with (nolock) ");

            if (wherekeys.Length > 0)
            {
                sqlWhere.Append(" where ");
                for (int i = 0; i < wherekeys.Length; i++)
                {
                    CQueryWherePara para = ParaDescription.GetWherePara(wherekeys[i]);
                    sqlWhere.Append(para.ColumName.Name + " " + ConvertClass.ConvertOperationMark(para.Operation) + " " + para.ColumValue + " and ");
                }
                // Each condition ends with " and " (five characters), so removing four leaves a
                // trailing space. For example, "A = 1 and B > 2 and " becomes "A = 1 and B > 2 ".
                sqlWhere.Remove(sqlWhere.Length - 4, 4);
            }

            // OtherWhere is joined with and when conditions exist; otherwise it opens the where
            // clause itself. It is trimmed only for the emptiness test, not when appended.
            if (OtherWhere.Trim() != "")
            {
                if (sqlWhere.Length > 0)
                    sqlWhere.Append(" and " + OtherWhere);
                else sqlWhere.Append(" where " + OtherWhere);
            }

            
            // v_sort is appended verbatim after one space, so it must carry any order by keyword
            // itself.
            DataTable dt = CSqlServerDataQueryAcess.Instance().Run(sqlSelect.ToString() + sqlWhere.ToString() + " " + v_sort, v_connection);
            
            return dt;
        }

        /// <summary>
        /// An out parameter must be assigned before the call; the inner overload sets it again.
        /// </summary>
        public override DataTable Query(int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt)
        {
            o_allrecord_cnt = 0;

            using (SqlConnection sqlConnection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                return Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt, sqlConnection);
            }
        }

        /// <summary>
        /// Builds the pieces of a paged query rather than a full statement: a field list, where
        /// text without the where keyword, and a sort string. The runner receives these together
        /// with the view name, page size and page index, and fills o_allrecord_cnt through ref.
        /// </summary>
        public override DataTable Query(int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt, SqlConnection v_connection)
        {
            o_allrecord_cnt = 0;

            // The direction is appended to v_sort, so here v_sort should be the sort expression.
            // For example, SortID with desc becomes "SortID desc", and none leaves it unchanged.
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

            StringBuilder sqlfield = new StringBuilder();
            StringBuilder sqlwhere = new StringBuilder();
            string[] showkeys = ParaDescription.ShowKeys;
            string[] wherekeys = ParaDescription.WhereKeys;


            if (showkeys.Length > 0)
            {
                for (int i = 0; i < showkeys.Length; i++)
                {
                    CQueryShowPara para = ParaDescription.GetShowPara(showkeys[i]);
                    sqlfield.Append(para.ColumName.Name + " as " + para.ShowColumName + ",");
                }
                sqlfield.Remove(sqlfield.Length - 1, 1);
            }
            else
                sqlfield.Append("*");

            if (wherekeys.Length > 0)
            {
                for (int i = 0; i < wherekeys.Length; i++)
                {
                    CQueryWherePara para = ParaDescription.GetWherePara(wherekeys[i]);
                    sqlwhere.Append(para.ColumName.Name + " " + ConvertClass.ConvertOperationMark(para.Operation) + " " + para.ColumValue + " and ");
                }
                sqlwhere.Remove(sqlwhere.Length - 4, 4);
            }

            // Unlike the unpaged overload, OtherWhere is added without a where keyword, because
            // the runner takes only the condition text.
            if (OtherWhere.Trim() != "")
            {
                if (sqlwhere.Length > 0)
                    sqlwhere.Append(" and " + OtherWhere);
                else sqlwhere.Append(OtherWhere);
            }

        
            // The total row count comes back through ref, starting from the 0 set above.
            DataTable dt = CSqlServerDataQueryAcess.Instance().Run("v_OTHPAYIN_DETAIL", sqlwhere.ToString(), sqlfield.ToString(), v_sort, v_pagesize, v_pageindex, v_connection, ref o_allrecord_cnt);
            
            return dt;
        }
    }
}
