/*
 * Builds and runs SELECT queries against the V_PaymentInStoreJHFK_OPCode view, with the result
 * columns and filters chosen by the caller. The static properties hand out column descriptors
 * whose name, type text and ordinal match the entries the private constructor registers in its
 * three lookup tables. A caller gets an object from Instance, registers show columns and where
 * conditions through the Add overloads, then calls a Query overload. Query reads the show and
 * where keys through the inherited ParaDescription, joins them with OtherWhere into SQL text and
 * hands that to CSqlServerDataQueryAcess. The overloads without a connection create their own from
 * the current environment's connection string and dispose it after the result returns, and the
 * paged overloads also report a total row count.
 */
using System;
using System.Data;
using EvlaRa.DataLib;
using System.Text;
using EvlaRa.WebAppPlat;
using System.Data.SqlClient;
using DataComponent.SqlServer;
using System.Collections;
namespace PelteVio.Pay
{
    /// <summary>
    /// V_PaymentInStoreJHFK_OPCode 的摘要说明。
    /// </summary>
    public class CQueryPara_180222 : EvlaRa.DataLib.CQueryParaBase
    {
        #region  实例化
        /// <summary>
        /// Each getter builds a new CTableColumn on every access, so no descriptor object is shared
        /// between callers; the name, type text and ordinal here must stay equal to the StockId
        /// entry added in the constructor.
        /// </summary>
        public static CTableColumn StockId
        {
            get { return new CTableColumn("StockId", "", "Int", 1); }
        }
        #endregion

        public static CTableColumn StockNo
        {
            get { return new CTableColumn("StockNo", "", "VarChar", 2); }
        }
        #region  实例化
        public static CTableColumn ContractId
        {
            get { return new CTableColumn("ContractId", "", "Int", 3); }
        }
        #endregion

        public static CTableColumn ContractNo
        {
            get { return new CTableColumn("ContractNo", "", "VarChar", 4); }
        }
        #region  实例化
        public static CTableColumn CustId
        {
            get { return new CTableColumn("CustId", "", "Int", 5); }
        }
        #endregion

        public static CTableColumn CustName
        {
            get { return new CTableColumn("CustName", "", "VarChar", 6); }
        }
        #region  实例化
        public static CTableColumn WTID
        {
            get { return new CTableColumn("WTID", "", "Int", 7); }
        }
        #endregion

        public static CTableColumn WTCustName
        {
            get { return new CTableColumn("WTCustName", "", "VarChar", 8); }
        }

        public static CTableColumn ProCustOpCode
        {
            get { return new CTableColumn("ProCustOpCode", "", "VarChar", 9); }
        }

        public static CTableColumn ProCustOpName
        {
            get { return new CTableColumn("ProCustOpName", "", "VarChar", 10); }
        }
        #region  实例化
        /// <summary>
        /// Only ProOrganizeID, InCompanyID, OutCompanyID, TransOpCode and NowCustOpCode pass a
        /// non-empty second argument; every other descriptor passes an empty string.
        /// </summary>
        public static EvlaRa.DataLib.CTableColumn ProOrganizeID
        {
            get { return new EvlaRa.DataLib.CTableColumn("ProOrganizeID", "DictOrganize", "Int", 11); }
        }
        #endregion
        #region  实例化
        public static EvlaRa.DataLib.CTableColumn InCompanyID
        {
            get { return new EvlaRa.DataLib.CTableColumn("InCompanyID", "DictCompany", "Int", 12); }
        }
        #endregion
        #region  实例化
        public static EvlaRa.DataLib.CTableColumn OutCompanyID
        {
            get { return new EvlaRa.DataLib.CTableColumn("OutCompanyID", "DictCompany", "Int", 13); }
        }
        #endregion

        /// <summary>
        /// TotalPrice, LjPay and Payrest are the only columns typed Decimal.
        /// </summary>
        public static CTableColumn TotalPrice
        {
            get { return new CTableColumn("TotalPrice", "", "Decimal", 14); }
        }

        public static CTableColumn LjPay
        {
            get { return new CTableColumn("LjPay", "", "Decimal", 15); }
        }

        public static CTableColumn Payrest
        {
            get { return new CTableColumn("Payrest", "", "Decimal", 16); }
        }

        public static CTableColumn OpCode
        {
            get { return new CTableColumn("OpCode", "", "VarChar", 17); }
        }

        public static CTableColumn OpName
        {
            get { return new CTableColumn("OpName", "", "VarChar", 18); }
        }
        #region  实例化
        public static EvlaRa.DataLib.CTableColumn TransOpCode
        {
            get { return new EvlaRa.DataLib.CTableColumn("TransOpCode", "DictUser", "VarChar", 19); }
        }
        #endregion
        #region  实例化
        public static EvlaRa.DataLib.CTableColumn NowCustOpCode
        {
            get { return new EvlaRa.DataLib.CTableColumn("NowCustOpCode", "DictUser", "VarChar", 20); }
        }
        #endregion
        #region  构造函数
        /// <summary>
        /// The constructor is private, so Instance is the only way to get an object, and every
        /// object gets its own freshly built tables.
        /// </summary>
        private CQueryPara_180222()
        {
            _propertycollection = CQueryParaCollection.Instance();
            // _list maps a column name to its descriptor, _column_list maps the same name to a
            // display label, and _arraylist keeps the names in registration order, which a
            // Hashtable does not preserve.
            _list = new Hashtable();
            _column_list = new Hashtable();
            _arraylist = new System.Collections.ArrayList();
            // The Query methods below write this same view name out as literal text, so renaming
            // the view means changing it here and there.
            _viewname = "V_PaymentInStoreJHFK_OPCode";
            #region
            // Each column is added under the same key to all three collections; Hashtable.Add
            // throws ArgumentException on a repeated key, so registering a name twice makes
            // construction fail.
            _arraylist.Add("StockId");
            _column_list.Add("StockId", "采购合同Id");
            // Ordinals run from 1 to 20 in registration order and match the static properties
            // above.
            _list.Add("StockId", new CTableColumn("StockId", "", "Int", 1));
            _arraylist.Add("StockNo");
            _column_list.Add("StockNo", "采购合同编号");
            _list.Add("StockNo", new CTableColumn("StockNo", "", "VarChar", 2));
            _arraylist.Add("ContractId");
            _column_list.Add("ContractId", "外销合同Id");
            _list.Add("ContractId", new CTableColumn("ContractId", "", "Int", 3));
            _arraylist.Add("ContractNo");
            _column_list.Add("ContractNo", "外销合同号");
            _list.Add("ContractNo", new CTableColumn("ContractNo", "", "VarChar", 4));
            _arraylist.Add("CustId");
            _column_list.Add("CustId", "供货商代码");
            _list.Add("CustId", new CTableColumn("CustId", "", "Int", 5));
            _arraylist.Add("CustName");
            _column_list.Add("CustName", "供货商名称");
            _list.Add("CustName", new CTableColumn("CustName", "", "VarChar", 6));
            _arraylist.Add("WTID");
            _column_list.Add("WTID", "委托方ID");
            _list.Add("WTID", new CTableColumn("WTID", "", "Int", 7));
            _arraylist.Add("WTCustName");
            _column_list.Add("WTCustName", "委托方");
            _list.Add("WTCustName", new CTableColumn("WTCustName", "", "VarChar", 8));
            _arraylist.Add("ProCustOpCode");
            _column_list.Add("ProCustOpCode", "业务员代码");
            _list.Add("ProCustOpCode", new CTableColumn("ProCustOpCode", "", "VarChar", 9));
            _arraylist.Add("ProCustOpName");
            _column_list.Add("ProCustOpName", "业务员名称");
            _list.Add("ProCustOpName", new CTableColumn("ProCustOpName", "", "VarChar", 10));
            _arraylist.Add("ProOrganizeID");
            _column_list.Add("ProOrganizeID", "部门");
            _list.Add("ProOrganizeID", new CTableColumn("ProOrganizeID", "DictOrganize", "Int", 11));
            _arraylist.Add("InCompanyID");
            _column_list.Add("InCompanyID", "内帐抬头");
            _list.Add("InCompanyID", new CTableColumn("InCompanyID", "DictCompany", "Int", 12));
            _arraylist.Add("OutCompanyID");
            _column_list.Add("OutCompanyID", "外帐抬头");
            _list.Add("OutCompanyID", new CTableColumn("OutCompanyID", "DictCompany", "Int", 13));
            _arraylist.Add("TotalPrice");
            _column_list.Add("TotalPrice", "实际入库金额");
            _list.Add("TotalPrice", new CTableColumn("TotalPrice", "", "Decimal", 14));
            _arraylist.Add("LjPay");
            _column_list.Add("LjPay", "累计付款金额");
            _list.Add("LjPay", new CTableColumn("LjPay", "", "Decimal", 15));
            _arraylist.Add("Payrest");
            _column_list.Add("Payrest", "未付金额");
            _list.Add("Payrest", new CTableColumn("Payrest", "", "Decimal", 16));
            _arraylist.Add("OpCode");
            _column_list.Add("OpCode", "操作员代码");
            _list.Add("OpCode", new CTableColumn("OpCode", "", "VarChar", 17));
            _arraylist.Add("OpName");
            _column_list.Add("OpName", "操作员名称");
            _list.Add("OpName", new CTableColumn("OpName", "", "VarChar", 18));
            _arraylist.Add("TransOpCode");
            _column_list.Add("TransOpCode", "转移业务员");
            _list.Add("TransOpCode", new CTableColumn("TransOpCode", "DictUser", "VarChar", 19));
            _arraylist.Add("NowCustOpCode");
            _column_list.Add("NowCustOpCode", "当前业务员");
            _list.Add("NowCustOpCode", new CTableColumn("NowCustOpCode", "DictUser", "VarChar", 20));
            #endregion
        }

        /// <summary>
        /// Returns a new object on every call, so conditions added to one instance never leak into
        /// another.
        /// </summary>
        public static CQueryPara_180222 Instance()
        {
            return new CQueryPara_180222();
        }
        #endregion

        #region  2007-10-31 20:50:46

        /// <summary>
        /// Where条件
        /// </summary>
        /// <param name="v_columnname">
        ///                            列名
        /// </param>
        /// <param name="v_columnvalue">
        ///                            列值
        /// </param>
        /// <param name="v_operation">
        ///                            where条件的操作符
        /// </param>
        public override void Add(EvlaRa.DataLib.CTableColumn v_columnname, string v_columnvalue, EvlaRa.DataLib.OperationMark v_operation)
        {
            // Records a filter condition; the value string is later written into the SQL exactly
            // as given, so a VarChar value must already carry its quotes, e.g. 'S001' rather than
            // S001.
            this._propertycollection.Add(EvlaRa.DataLib.CQueryWherePara.Instance(v_columnname, v_columnvalue, v_operation));
        }

        public override void Add(EvlaRa.DataLib.CTableColumn v_columnname, string v_columnvalue, int v_operation)
        {
            // The int is cast to OperationMark without a range check, so a number with no matching
            // enum member is still stored and later handed to ConvertOperationMark.
            this._propertycollection.Add(EvlaRa.DataLib.CQueryWherePara.Instance(v_columnname, v_columnvalue, (EvlaRa.DataLib.OperationMark)v_operation));
        }

        /// <summary>
        /// 显示的条件
        /// </summary>
        /// <param name="v_columnname">
        ///                               列名
        /// </param>
        /// <param name="v_showcolumname">
        ///                               显示列名
        /// </param>
        public override void Add(EvlaRa.DataLib.CTableColumn v_columnname, string v_showcolumname)
        {
            // Records a result column together with the alias that the Query methods write after
            // 'as'.
            this._propertycollection.Add(EvlaRa.DataLib.CQueryShowPara.Instance(v_columnname, v_showcolumname));
        }
        public override void Add(EvlaRa.DataLib.CTableColumn v_columnname)
        {
            // Records a result column without giving an alias; what ShowColumName then holds is
            // decided by CQueryShowPara.
            this._propertycollection.Add(EvlaRa.DataLib.CQueryShowPara.Instance(v_columnname));
        }


        public override System.Data.DataTable Query(string v_sort)
        {
            // The connection is created here and disposed by the using block after the inner Query
            // has returned its DataTable, so the caller never handles it.
            using (SqlConnection t_con = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                return Query(v_sort, t_con);
            }
        }


        public override System.Data.DataTable Query(string v_sort, System.Data.SqlClient.SqlConnection v_connection)
        {
            StringBuilder t_strshow = new StringBuilder();
            StringBuilder t_strwhere = new StringBuilder();

            // Show keys decide the select list and where keys the filter; both arrays are read
            // once before any text is built.
            string[] t_showkeys = this.ParaDescription.ShowKeys;
            string[] t_wherekeys = this.ParaDescription.WhereKeys;

            //拼写show部分的内容
            if (t_showkeys.Length > 0)
            {
                // Each show column becomes 'name as alias,' and the last comma is removed
                // afterwards: keys StockNo and CustName with aliases A and B give 'select StockNo
                // as A,CustName as B'.
                t_strshow.Append("select ");
                for (int t_i = 0; t_i < t_showkeys.Length; t_i++)
                {
                    EvlaRa.DataLib.CQueryShowPara t_pushowpara = this.ParaDescription.GetShowPara(t_showkeys[t_i]);
                    t_strshow.Append(t_pushowpara.ColumName.Name + " as " + t_pushowpara.ShowColumName + ",");
                }
                t_strshow.Remove(t_strshow.Length - 1, 1);
                // The nolock hint lets SQL Server read the view without taking shared locks, so
                // rows from uncommitted transactions can appear in the result.
                t_strshow.Append(" from V_PaymentInStoreJHFK_OPCode with (nolock) ");
            }
            else
            {
                // With no show columns registered, every column of the view is returned under its
                // own name.
                t_strshow.Append("select * from V_PaymentInStoreJHFK_OPCode with (nolock) ");
            }

            //拼写where部分的内容

            DataTable t_dt;
            if (t_wherekeys.Length > 0)
            {
                // Each condition is written as 'name op value and '. Removing the last four
                // characters strips the final 'and ' but keeps the space before it, so two
                // conditions give ' where StockId <op> 5 and CustId <op> 3 '.
                t_strwhere.Append(" where ");
                for (int t_i = 0; t_i < t_wherekeys.Length; t_i++)
                {
                    EvlaRa.DataLib.CQueryWherePara t_puwherepara = this.ParaDescription.GetWherePara(t_wherekeys[t_i]);
                    t_strwhere.Append(t_puwherepara.ColumName.Name + " " + ConvertClass.ConvertOperationMark(t_puwherepara.Operation) + " " + t_puwherepara.ColumValue + " and ");
                }
                t_strwhere.Remove(t_strwhere.Length - 4, 4);
            }

            // A non-blank OtherWhere is raw SQL joined with ' and ' when conditions already exist,
            // or it opens the clause with ' where ' when there are none.
            if (OtherWhere.Trim() != "")
            {
                if (t_strwhere.Length > 0)
                    t_strwhere.Append(" and " + OtherWhere);
                else
                    t_strwhere.Append(" where " + OtherWhere);
            }
            // v_sort is appended verbatim after one space, so it must be empty or a complete
            // clause such as 'order by StockNo'; no 'order by' keyword is added here.
            t_dt = CSqlServerDataQueryAcess.Instance().Run(t_strshow.ToString() + t_strwhere.ToString() + " " + v_sort, v_connection);


            return t_dt;
        }

        public override System.Data.DataTable Query(int v_pagesize, int v_pageindex, string v_sort, EvlaRa.DataLib.OrderDirection v_orderdirection, out int o_allrecord_cnt)
        {
            // The out value is set again by the inner call; the connection is disposed once that
            // call has returned.
            o_allrecord_cnt = 0;
            using (SqlConnection t_con = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                return Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt, t_con);
            }
        }

        public override System.Data.DataTable Query(int v_pagesize, int v_pageindex, string v_sort, EvlaRa.DataLib.OrderDirection v_orderdirection, out int o_allrecord_cnt, System.Data.SqlClient.SqlConnection v_connection)
        {
            // o_allrecord_cnt has to hold a value before it can be passed by ref to Run below,
            // which is how Run can hand back the total.
            o_allrecord_cnt = 0;
            #region "处理排序方向"
            // none leaves v_sort unchanged, desc appends ' desc', and any other direction appends
            // ' asc'; for example v_sort 'StockNo' with desc becomes 'StockNo desc'.
            if (v_orderdirection == OrderDirection.none)
            {
            }
            else if (v_orderdirection == OrderDirection.desc)
            {
                v_sort += " desc";
            }
            else
            {
                v_sort += " asc";
            }
            #endregion

            StringBuilder t_strshow = new StringBuilder();
            StringBuilder t_strwhere = new StringBuilder();

            string[] t_showkeys = this.ParaDescription.ShowKeys;
            string[] t_wherekeys = this.ParaDescription.WhereKeys;
            // Unlike the non-paged Query, only the bare column list is built here, with no
            // 'select' or 'from', because Run receives view name, filter, columns and sort as
            // separate arguments.
            if (t_showkeys.Length > 0)
            {
                for (int t_i = 0; t_i < t_showkeys.Length; t_i++)
                {
                    EvlaRa.DataLib.CQueryShowPara t_pushowpara = this.ParaDescription.GetShowPara(t_showkeys[t_i]);
                    t_strshow.Append(t_pushowpara.ColumName.Name + " as " + t_pushowpara.ShowColumName + ",");
                }
                t_strshow.Remove(t_strshow.Length - 1, 1);
            }
            else //显示所有列
            {
                // A '*' column list makes the paged query return every column of the view.
                t_strshow.Append("*");
            }

            //拼写where部分的内容

            DataTable t_dt;
            // The filter is built without the 'where' keyword; after the last 'and ' is trimmed,
            // two conditions read 'StockId <op> 5 and CustId <op> 3 '.
            if (t_wherekeys.Length > 0)
            {
                for (int t_i = 0; t_i < t_wherekeys.Length; t_i++)
                {
                    EvlaRa.DataLib.CQueryWherePara t_puwherepara = this.ParaDescription.GetWherePara(t_wherekeys[t_i]);
                    t_strwhere.Append(t_puwherepara.ColumName.Name + " " + ConvertClass.ConvertOperationMark(t_puwherepara.Operation) + " " + t_puwherepara.ColumValue + " and ");
                }
                t_strwhere.Remove(t_strwhere.Length - 4, 4);

                // A non-blank OtherWhere is joined with ' and ' after the built conditions, or
                // used alone in the else branch when there are none; an empty string means no
                // filter at all.
                if (OtherWhere.Trim() != "")
                    t_strwhere.Append(" and " + OtherWhere);
            }
            else
            {
                if (OtherWhere.Trim() != "")
                    t_strwhere.Append(OtherWhere);
            }
            // Run gets page size, page index and the connection, and the row total comes back
            // through the ref argument.
            t_dt = CSqlServerDataQueryAcess.Instance().Run("V_PaymentInStoreJHFK_OPCode", t_strwhere.ToString(), t_strshow.ToString(), v_sort, v_pagesize, v_pageindex, v_connection, ref o_allrecord_cnt);

            return t_dt;
        }

        #endregion
    }
}
