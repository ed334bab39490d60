/*
 * Describes the columns of the V_PAYMENT_DDFEESEARCH view and builds SQL Server queries over it
 * from the parameters a caller collects. The static column properties supply descriptors for the
 * Add overloads, which store filter conditions or displayed columns in _propertycollection. The
 * Query overloads read them back through ParaDescription, concatenate a select list and where
 * text, add OtherWhere, and hand the result to CSqlServerDataQueryAcess as a single statement or a
 * paged request. The overloads without a connection create one from CEnvironment and pass it on.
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
    public class CQueryPara_180194 : CQueryParaBase
    {
        #region 字段

        
        /// <summary>
        /// Each access returns a new descriptor built from the name, a second argument, the SQL
        /// type name and an ordinal from 1 to 10, matching the constructor's registration.
        /// </summary>
        public static CTableColumn PayId
        {
            get
            {
                return new CTableColumn("PayId", "", "Int", 1); 
            }
        }

        
        public static CTableColumn PaymentReqNo
        {
            get
            {
                return new CTableColumn("PaymentReqNo", "", "VarChar", 2); 
            }
        }

        
        public static CTableColumn PaymentType
        {
            get
            {
                // PaymentType is declared VarChar here and carries DictPaySub; CustOpCode carries
                // DictUser and DDMoneyKind carries DictCurrency. The constructor repeats each
                // value, so any change must be made in both places.
                return new CTableColumn("PaymentType", "DictPaySub", "VarChar", 3); 
            }
        }

        
        public static CTableColumn CustOpCode
        {
            get
            {
                return new CTableColumn("CustOpCode", "DictUser", "VarChar", 4); 
            }
        }

        
        public static CTableColumn DDCustid
        {
            get
            {
                return new CTableColumn("DDCustid", "", "Int", 5); 
            }
        }

        
        public static CTableColumn DDCustName
        {
            get
            {
                return new CTableColumn("DDCustName", "", "VarChar", 6); 
            }
        }

        
        public static CTableColumn DDMoneyKind
        {
            get
            {
                return new CTableColumn("DDMoneyKind", "DictCurrency", "Int", 7); 
            }
        }

        
        public static CTableColumn DDAmt
        {
            get
            {
                return new CTableColumn("DDAmt", "", "Decimal", 8); 
            }
        }

        
        public static CTableColumn DDLessAmt
        {
            get
            {
                return new CTableColumn("DDLessAmt", "", "Decimal", 9); 
            }
        }

        
        public static CTableColumn DDWCJAMT
        {
            get
            {
                return new CTableColumn("DDWCJAMT", "", "Decimal", 10); 
            }
        }

        #endregion
        /// <summary>
        /// Private, so instances come only from Instance(). It registers each column three ways
        /// under the same key: its order in _arraylist, a caption in _column_list and a descriptor
        /// in _list. Hashtable.Add throws on a repeated key.
        /// </summary>
        private CQueryPara_180194()
        {
            _propertycollection = EvlaRa.DataLib.CQueryParaCollection.Instance();
            _list = new Hashtable();
            _column_list = new Hashtable();
            _arraylist = new ArrayList();

            // The query text below names this view literally rather than reading _viewname, so all
            // the occurrences must stay in step.
            _viewname = "V_PAYMENT_DDFEESEARCH";


            _arraylist.Add("PayId");
            _column_list.Add("PayId", "ID");
            _list.Add("PayId", new CTableColumn("PayId", "", "Int", 1)); 
            _arraylist.Add("PaymentReqNo");
            _column_list.Add("PaymentReqNo", "付款单号");
            _list.Add("PaymentReqNo", new CTableColumn("PaymentReqNo", "", "VarChar", 2)); 
            _arraylist.Add("PaymentType");
            _column_list.Add("PaymentType", "付款类型");
            _list.Add("PaymentType", new CTableColumn("PaymentType", "DictPaySub", "VarChar", 3)); 
            _arraylist.Add("CustOpCode");
            _column_list.Add("CustOpCode", "费用承担人");
            _list.Add("CustOpCode", new CTableColumn("CustOpCode", "DictUser", "VarChar", 4)); 
            _arraylist.Add("DDCustid");
            _column_list.Add("DDCustid", "代垫客户ID");
            _list.Add("DDCustid", new CTableColumn("DDCustid", "", "Int", 5)); 
            _arraylist.Add("DDCustName");
            _column_list.Add("DDCustName", "代垫客户名称");
            _list.Add("DDCustName", new CTableColumn("DDCustName", "", "VarChar", 6)); 
            _arraylist.Add("DDMoneyKind");
            _column_list.Add("DDMoneyKind", "代垫币种");
            _list.Add("DDMoneyKind", new CTableColumn("DDMoneyKind", "DictCurrency", "Int", 7)); 
            _arraylist.Add("DDAmt");
            _column_list.Add("DDAmt", "代垫金额");
            _list.Add("DDAmt", new CTableColumn("DDAmt", "", "Decimal", 8)); 
            _arraylist.Add("DDLessAmt");
            _column_list.Add("DDLessAmt", "累计冲减金额");
            _list.Add("DDLessAmt", new CTableColumn("DDLessAmt", "", "Decimal", 9)); 
            _arraylist.Add("DDWCJAMT");
            _column_list.Add("DDWCJAMT", "尚未冲减金额");
            _list.Add("DDWCJAMT", new CTableColumn("DDWCJAMT", "", "Decimal", 10)); 
        }
        /// <summary>
        /// Creates a new object on each call.
        /// </summary>
        public static CQueryPara_180194 Instance()
        {
            return new CQueryPara_180194();
        }

        /// <summary>
        /// Stores a filter condition. Its value is later written into the where text verbatim, so a
        /// VarChar value must include its own quotes.
        /// </summary>
        public override void Add(CTableColumn v_columnname, string v_columnvalue, OperationMark v_operation)
        {
            _propertycollection.Add(CQueryWherePara.Instance(v_columnname, v_columnvalue, v_operation));
        }

        /// <summary>
        /// Casts the integer directly to OperationMark, which C# does not check against the enum's
        /// defined members.
        /// </summary>
        public override void Add(CTableColumn v_columnname, string v_columnvalue, int v_operation)
        {
            _propertycollection.Add(CQueryWherePara.Instance(v_columnname, v_columnvalue, (OperationMark)v_operation));
        }

        /// <summary>
        /// Stores a displayed column; v_showcolumname becomes the alias after as.
        /// </summary>
        public override void Add(CTableColumn v_columnname, string v_showcolumname)
        {
            _propertycollection.Add(CQueryShowPara.Instance(v_columnname, v_showcolumname));
        }

        /// <summary>
        /// Stores a displayed column whose alias comes from CQueryShowPara.Instance.
        /// </summary>
        public override void Add(CTableColumn v_columnname)
        {
            _propertycollection.Add(CQueryShowPara.Instance(v_columnname));
        }

        /// <summary>
        /// The using block disposes the created connection once the inner overload returns or
        /// throws.
        /// </summary>
        public override  DataTable Query(string v_sort)
        {
            using (SqlConnection sqlConnection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                return Query(v_sort, sqlConnection);
            }
        }

        /// <summary>
        /// Produces one statement of the form select list from the view with (nolock), then the
        /// where text, then a space and v_sort exactly as passed. v_sort must therefore contain its
        /// own order by.
        /// </summary>
        public override  DataTable Query(string v_sort, SqlConnection v_connection)
        {
            StringBuilder sqlSelect = new StringBuilder();
            StringBuilder sqlWhere = new StringBuilder();

            string[] showkeys = ParaDescription.ShowKeys;
            string[] wherekeys = ParaDescription.WhereKeys;

           

            if (showkeys.Length > 0)
            {
                sqlSelect.Append("select ");
                for (int i = 0; i < showkeys.Length; i++)
                {
                    CQueryShowPara para = ParaDescription.GetShowPara(showkeys[i]);
                    sqlSelect.Append(para.ColumName.Name + " as " + para.ShowColumName + ",");
                }
                // Removes the comma after the last aliased column.
                sqlSelect.Remove(sqlSelect.Length - 1, 1);
                sqlSelect.Append(" from V_PAYMENT_DDFEESEARCH with (nolock) ");
            }
            else
                sqlSelect.Append("select * from V_PAYMENT_DDFEESEARCH with (nolock) ");

            if (wherekeys.Length > 0)
            {
                sqlWhere.Append(" where ");
                for (int i = 0; i < wherekeys.Length; i++)
                {
                    CQueryWherePara para = ParaDescription.GetWherePara(wherekeys[i]);
                    sqlWhere.Append(para.ColumName.Name + " " + ConvertClass.ConvertOperationMark(para.Operation) + " " + para.ColumValue + " and ");
                }
                // Removing four of the five characters of the final " and " leaves a trailing
                // space, which does not affect the SQL.
                sqlWhere.Remove(sqlWhere.Length - 4, 4);
            }

            // OtherWhere either follows the generated conditions with and or starts the where
            // clause when there are none.
            if (OtherWhere.Trim() != "")
            {
                if (sqlWhere.Length > 0)
                    sqlWhere.Append(" and " + OtherWhere);
                else sqlWhere.Append(" where " + OtherWhere);
            }

            
            DataTable dt = CSqlServerDataQueryAcess.Instance().Run(sqlSelect.ToString() + sqlWhere.ToString() + " " + v_sort, v_connection);
            
            return dt;
        }

        /// <summary>
        /// The out parameter is set to 0 first because C# requires it to be assigned; the inner
        /// call then supplies the real count.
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
        /// Passes the view name, a field list, where text without the where keyword, the sort and
        /// the page settings separately to the runner, which fills o_allrecord_cnt through ref.
        /// </summary>
        public override DataTable Query(int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt, SqlConnection v_connection)
        {
            o_allrecord_cnt = 0;

            // For example, DDAmt with asc becomes "DDAmt asc"; none appends nothing.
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
                // Drops the trailing comma; with no show parameters, the field list is just *.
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

            // Because the runner takes bare condition text, OtherWhere is added here without a
            // where keyword.
            if (OtherWhere.Trim() != "")
            {
                if (sqlwhere.Length > 0)
                    sqlwhere.Append(" and " + OtherWhere);
                else sqlwhere.Append(OtherWhere);
            }

        
            DataTable dt = CSqlServerDataQueryAcess.Instance().Run("V_PAYMENT_DDFEESEARCH", sqlwhere.ToString(), sqlfield.ToString(), v_sort, v_pagesize, v_pageindex, v_connection, ref o_allrecord_cnt);
            
            return dt;
        }
    }
}
