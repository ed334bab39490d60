/*
 * Builds and runs SQL Server queries against the V_Payment_ContractNo_OpCode view, either as one
 * plain select or as one page of rows. A caller gets an object from Instance, registers display
 * columns and where conditions through the Add overloads, may set the inherited OtherWhere text,
 * then calls a Query overload. The static column properties and the constructor's three lookup
 * tables describe the same columns in two separate copies, so they must be kept matching. Each
 * Query overload without a connection opens one from the current environment's connection string
 * and hands it to the overload that takes a connection, which builds the SQL text.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Collections;
using System.Data;
using System.Data.SqlClient;
using DataComponent.SqlServer;
using EvlaRa.DataLib;
using EvlaRa.WebAppPlat;

namespace PelteVio.Pay
{
    #region CQueryPara_180227

    /// <summary>
    /// Query parameter set for one view: its columns are exposed as static CTableColumn properties
    /// for callers building conditions, and again as entries in the inherited tables the
    /// constructor fills.
    /// </summary>
    public class CQueryPara_180227 : CQueryParaBase
    {
        #region 属性

        /// <summary>
        /// 类别
        /// </summary>
        public static CTableColumn ID
        {
            // Each getter builds a new CTableColumn on every read, from the column name, a second
            // name (empty here), the SQL type name and a position number; nothing is cached, so
            // two reads give distinct objects.
            get { return new CTableColumn(@"ID", @"", @"Int", 1); }
        }

        /// <summary>
        /// 客户ID
        /// </summary>
        public static CTableColumn CustID
        {
            get { return new CTableColumn(@"CustID", @"", @"Int", 2); }
        }

        /// <summary>
        /// 客户名称
        /// </summary>
        public static CTableColumn CustName
        {
            get { return new CTableColumn(@"CustName", @"", @"VarChar", 3); }
        }

        /// <summary>
        /// 合同编号
        /// </summary>
        public static CTableColumn ContractNo
        {
            get { return new CTableColumn(@"ContractNo", @"", @"VarChar", 4); }
        }

        /// <summary>
        /// 签约日期
        /// </summary>
        public static CTableColumn SignDate
        {
            get { return new CTableColumn(@"SignDate", @"", @"DateTime", 5); }
        }

        /// <summary>
        /// 币种
        /// </summary>
        public static CTableColumn MoneyKindID
        {
            // Unlike most columns, this one has a non-empty second argument (DictCurrency); the
            // department column, both company columns and TRANSOPCODE follow the same pattern with
            // their own Dict names.
            get { return new CTableColumn(@"MoneyKindID", @"DictCurrency", @"Int", 7); }
        }

        /// <summary>
        /// 汇率
        /// </summary>
        public static CTableColumn ExchangeRate
        {
            get { return new CTableColumn(@"ExchangeRate", @"", @"Decimal", 8); }
        }

        /// <summary>
        /// 委托ID
        /// </summary>
        public static CTableColumn WTID
        {
            get { return new CTableColumn(@"WTID", @"", @"Int", 9); }
        }

        /// <summary>
        /// 委托客户
        /// </summary>
        public static CTableColumn WTCustName
        {
            get { return new CTableColumn(@"WTCustName", @"", @"VarChar", 10); }
        }

        /// <summary>
        /// 业务员代码
        /// </summary>
        public static CTableColumn PROCUSTOPCODE
        {
            get { return new CTableColumn(@"PROCUSTOPCODE", @"", @"VarChar", 11); }
        }

        /// <summary>
        /// 业务员名称
        /// </summary>
        public static CTableColumn PROCUSTOPNAME
        {
            get { return new CTableColumn(@"PROCUSTOPNAME", @"", @"VarChar", 12); }
        }

        /// <summary>
        /// 部门
        /// </summary>
        public static CTableColumn PROORGANIZEID
        {
            get { return new CTableColumn(@"PROORGANIZEID", @"DictOrganize", @"Int", 13); }
        }

        /// <summary>
        /// 内帐抬头
        /// </summary>
        public static CTableColumn INCOMPANYID
        {
            get { return new CTableColumn(@"INCOMPANYID", @"DictCompany", @"Int", 14); }
        }

        /// <summary>
        /// 外帐抬头
        /// </summary>
        public static CTableColumn OUTCOMPANYID
        {
            get { return new CTableColumn(@"OUTCOMPANYID", @"DictCompany", @"Int", 15); }
        }

        /// <summary>
        /// 业务员代码
        /// </summary>
        public static CTableColumn OpCode
        {
            get { return new CTableColumn(@"OpCode", @"", @"VarChar", 15); }
        }

        /// <summary>
        /// 业务员名称
        /// </summary>
        public static CTableColumn OpName
        {
            get { return new CTableColumn(@"OpName", @"", @"VarChar", 16); }
        }

        /// <summary>
        /// 客户所属业务员
        /// </summary>
        public static CTableColumn NowCustOpcode
        {
            get { return new CTableColumn(@"NowCustOpcode", @"", @"VarChar", 17); }
        }

        /// <summary>
        /// 合同金额
        /// </summary>
        public static CTableColumn FTBILLAMT
        {
            get { return new CTableColumn(@"FTBILLAMT", @"", @"Decimal", 18); }
        }

        /// <summary>
        /// 预收款比例
        /// </summary>
        public static CTableColumn PAYINRATE
        {
            get { return new CTableColumn(@"PAYINRATE", @"", @"Decimal", 19); }
        }

        /// <summary>
        /// 预收款金额
        /// </summary>
        public static CTableColumn FTYSAMT
        {
            get { return new CTableColumn(@"FTYSAMT", @"", @"Decimal", 20); }
        }

        /// <summary>
        /// 已收金额
        /// </summary>
        public static CTableColumn YISHOU
        {
            get { return new CTableColumn(@"YISHOU", @"", @"Decimal", 21); }
        }

        /// <summary>
        /// 未收金额
        /// </summary>
        public static CTableColumn weishou
        {
            get { return new CTableColumn(@"weishou", @"", @"Decimal", 22); }
        }

        /// <summary>
        /// 转移业务员
        /// </summary>
        public static CTableColumn TRANSOPCODE
        {
            get { return new CTableColumn(@"TRANSOPCODE", @"DictUser", @"VarChar", 23); }
        }

        #endregion

        #region 构造
        
        /// <summary>
        /// Private, so objects come only from Instance; every call runs this whole setup again.
        /// </summary>
        private CQueryPara_180227()
        {
            // Collection that the Add overloads append show and where parameters to.
            _propertycollection = CQueryParaCollection.Instance();
            _list = new Hashtable();
            _column_list = new Hashtable();
            // The ArrayList records column names in insertion order, which Hashtable enumeration
            // does not keep, so code needing the declared column order must read it from here.
            _arraylist = new ArrayList();

            //视图名称
            _viewname = @"V_Payment_ContractNo_OpCode";

            // Each column is registered in three steps: its name into the ordered list, name to
            // caption in _column_list, name to a CTableColumn in _list; Hashtable.Add throws
            // ArgumentException on a repeated key, so each name may be registered once only.
            this._arraylist.Add(@"ID");
            // ID is the one column whose caption is its own name; the others use their Chinese
            // captions.
            this._column_list.Add(@"ID", @"ID");
            // These arguments must match the static ID property above, since the getter and this
            // entry are separate copies.
            this._list.Add(@"ID", new CTableColumn("ID", "", "Int", 1));

            // 客户ID
            this._arraylist.Add(@"CustID");
            this._column_list.Add(@"CustID", @"客户ID");
            this._list.Add(@"CustID", new CTableColumn("CustID", "", "Int", 2));

            // 客户名称
            this._arraylist.Add(@"CustName");
            this._column_list.Add(@"CustName", @"客户名称");
            this._list.Add(@"CustName", new CTableColumn("CustName", "", "VarChar", 3));

            // 合同编号
            this._arraylist.Add(@"ContractNo");
            this._column_list.Add(@"ContractNo", @"合同编号");
            this._list.Add(@"ContractNo", new CTableColumn("ContractNo", "", "VarChar", 4));

            // 签约日期
            this._arraylist.Add(@"SignDate");
            this._column_list.Add(@"SignDate", @"签约日期");
            this._list.Add(@"SignDate", new CTableColumn("SignDate", "", "DateTime", 5));

            // 币种
            this._arraylist.Add(@"MoneyKindID");
            this._column_list.Add(@"MoneyKindID", @"币种");
            this._list.Add(@"MoneyKindID", new CTableColumn("MoneyKindID", "DictCurrency", "Int", 7));

            // 汇率
            this._arraylist.Add(@"ExchangeRate");
            this._column_list.Add(@"ExchangeRate", @"汇率");
            this._list.Add(@"ExchangeRate", new CTableColumn("ExchangeRate", "", "Decimal", 8));

            // 委托ID
            this._arraylist.Add(@"WTID");
            this._column_list.Add(@"WTID", @"委托ID");
            this._list.Add(@"WTID", new CTableColumn("WTID", "", "Int", 9));

            // 委托客户
            this._arraylist.Add(@"WTCustName");
            this._column_list.Add(@"WTCustName", @"委托客户");
            this._list.Add(@"WTCustName", new CTableColumn("WTCustName", "", "VarChar", 10));

            // 业务员代码
            this._arraylist.Add(@"PROCUSTOPCODE");
            this._column_list.Add(@"PROCUSTOPCODE", @"业务员代码");
            this._list.Add(@"PROCUSTOPCODE", new CTableColumn("PROCUSTOPCODE", "", "VarChar", 11));

            // 业务员名称
            this._arraylist.Add(@"PROCUSTOPNAME");
            this._column_list.Add(@"PROCUSTOPNAME", @"业务员名称");
            this._list.Add(@"PROCUSTOPNAME", new CTableColumn("PROCUSTOPNAME", "", "VarChar", 12));

            // 部门
            this._arraylist.Add(@"PROORGANIZEID");
            this._column_list.Add(@"PROORGANIZEID", @"部门");
            this._list.Add(@"PROORGANIZEID", new CTableColumn("PROORGANIZEID", "DictOrganize", "Int", 13));

            // 内帐抬头
            this._arraylist.Add(@"INCOMPANYID");
            this._column_list.Add(@"INCOMPANYID", @"内帐抬头");
            this._list.Add(@"INCOMPANYID", new CTableColumn("INCOMPANYID", "DictCompany", "Int", 14));

            // 外帐抬头
            this._arraylist.Add(@"OUTCOMPANYID");
            this._column_list.Add(@"OUTCOMPANYID", @"外帐抬头");
            this._list.Add(@"OUTCOMPANYID", new CTableColumn("OUTCOMPANYID", "DictCompany", "Int", 15));

            // 业务员代码
            this._arraylist.Add(@"OpCode");
            this._column_list.Add(@"OpCode", @"业务员代码");
            this._list.Add(@"OpCode", new CTableColumn("OpCode", "", "VarChar", 15));

            // 业务员名称
            this._arraylist.Add(@"OpName");
            this._column_list.Add(@"OpName", @"业务员名称");
            this._list.Add(@"OpName", new CTableColumn("OpName", "", "VarChar", 16));

            // 客户所属业务员
            this._arraylist.Add(@"NowCustOpcode");
            this._column_list.Add(@"NowCustOpcode", @"客户所属业务员");
            this._list.Add(@"NowCustOpcode", new CTableColumn("NowCustOpcode", "", "VarChar", 17));

            // 合同金额
            this._arraylist.Add(@"FTBILLAMT");
            this._column_list.Add(@"FTBILLAMT", @"合同金额");
            this._list.Add(@"FTBILLAMT", new CTableColumn("FTBILLAMT", "", "Decimal", 18));

            // 预收款比例
            this._arraylist.Add(@"PAYINRATE");
            this._column_list.Add(@"PAYINRATE", @"预收款比例");
            this._list.Add(@"PAYINRATE", new CTableColumn("PAYINRATE", "", "Decimal", 19));

            // 预收款金额
            this._arraylist.Add(@"FTYSAMT");
            this._column_list.Add(@"FTYSAMT", @"预收款金额");
            this._list.Add(@"FTYSAMT", new CTableColumn("FTYSAMT", "", "Decimal", 20));

            // 已收金额
            this._arraylist.Add(@"YISHOU");
            this._column_list.Add(@"YISHOU", @"已收金额");
            this._list.Add(@"YISHOU", new CTableColumn("YISHOU", "", "Decimal", 21));

            // 未收金额
            this._arraylist.Add(@"weishou");
            this._column_list.Add(@"weishou", @"未收金额");
            this._list.Add(@"weishou", new CTableColumn("weishou", "", "Decimal", 22));

            // 转移业务员
            this._arraylist.Add(@"TRANSOPCODE");
            this._column_list.Add(@"TRANSOPCODE", @"转移业务员");
            this._list.Add(@"TRANSOPCODE", new CTableColumn("TRANSOPCODE", "DictUser", "VarChar", 23));
        }

        public static CQueryPara_180227 Instance()
        {
            // Returns a new object on every call rather than a shared one.
            return new CQueryPara_180227();
        }

        #endregion

        #region 操作

        /// <summary>
        /// 添加查询条件
        /// </summary>
        /// <param name="v_columnname"></param>
        /// <param name="v_columnvalue"></param>
        /// <param name="v_operation"></param>
        public override void Add(CTableColumn v_columnname, string v_columnvalue, OperationMark v_operation)
        {
            // Wraps the column, value and operator into a where parameter, which Query later turns
            // into one "Column operator value" term.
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
            // Same as the overload above for callers holding the operator as an int; the int is
            // cast straight to OperationMark, so it should be one of that enum's values.
            this._propertycollection.Add(CQueryWherePara.Instance(v_columnname, v_columnvalue, (OperationMark)v_operation));
        }

        /// <summary>
        /// 添加查询显示列
        /// </summary>
        /// <param name="v_columnname"></param>
        /// <param name="v_showcolumname"></param>
        public override void Add(CTableColumn v_columnname, string v_showcolumname)
        {
            // Adds a display column; Query writes v_showcolumname unbracketed after "as", so it
            // must work as a SQL alias as written.
            _propertycollection.Add(CQueryShowPara.Instance(v_columnname, v_showcolumname));
        }

        /// <summary>
        /// 添加查询显示列
        /// </summary>
        /// <param name="v_columnname"></param>
        public override void Add(CTableColumn v_columnname)
        {
            // Display column without an explicit caption; Query still emits "Name as
            // ShowColumName" using whatever caption this show parameter carries.
            _propertycollection.Add(CQueryShowPara.Instance(v_columnname));
        }

        public override DataTable Query(string v_sort)
        {
            // The using block disposes the connection once the inner Query returns; the returned
            // DataTable stays usable because it holds its rows in memory.
            using (SqlConnection v_connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                return this.Query(v_sort, v_connection);
            }
        }

        public override DataTable Query(string v_sort, SqlConnection v_connection)
        {
            StringBuilder v_sb_query = new StringBuilder();
            StringBuilder v_sb_where = new StringBuilder();

            // Show keys decide the select list; with none registered the query falls back to
            // select *.
            string[] v_keys = this.ParaDescription.ShowKeys;
            if (v_keys.Length > 0)
            {
                v_sb_query.Append("select ");
                for (int i = 0; i < v_keys.Length; i++)
                {
                    CQueryShowPara v_showcolumn = this.ParaDescription.GetShowPara(v_keys[i]);
                    // Each display column adds "Name as Caption,"; e.g. CustName with 客户名称 then
                    // ContractNo with 合同编号 give "select CustName as 客户名称,ContractNo as 合同编号,".
                    v_sb_query.Append(v_showcolumn.ColumName.Name + " as " + v_showcolumn.ShowColumName + ",");
                }
                // This branch runs only when at least one key was appended, so there is always a
                // trailing comma to drop.
                v_sb_query.Remove(v_sb_query.Length - 1, 1);

                // with (nolock) is the SQL Server table hint that reads without taking shared
                // locks, so results can include uncommitted changes.
                v_sb_query.Append(" from V_Payment_ContractNo_OpCode with (nolock) ");
            }
            else
            {
                v_sb_query.Append("select * from V_Payment_ContractNo_OpCode with (nolock) ");
            }

            v_keys = this.ParaDescription.WhereKeys;
            if (v_keys.Length > 0)
            {
                v_sb_where.Append(" where ");
                for (int i = 0; i < v_keys.Length; i++)
                {
                    CQueryWherePara v_wherecoulm = this.ParaDescription.GetWherePara(v_keys[i]);
                    // Each condition adds "Column operator value and "; ColumValue is concatenated
                    // with no quoting or parameters, so it must already be valid SQL text, e.g. a
                    // string value written with its own single quotes.
                    v_sb_where.Append(v_wherecoulm.ColumName.Name + " " + ConvertClass.ConvertOperationMark(v_wherecoulm.Operation) + " " + v_wherecoulm.ColumValue + " and ");

                }
                // Removes "and " (4 characters) from the trailing " and ", leaving a space; with
                // conditions A and B the text becomes " where A op v1 and B op v2 ".
                v_sb_where.Remove(v_sb_where.Length - 4, 4);
            }

            // OtherWhere is raw condition text: it is joined with " and " after built conditions,
            // or starts the where clause when there are none.
            if (this.OtherWhere.Trim() != "")
            {
                if (v_sb_where.Length > 0)
                {
                    v_sb_where.Append(" and " + this.OtherWhere);
                }
                else
                {
                    v_sb_where.Append(" where " + this.OtherWhere);
                }
            }

            // v_sort is appended verbatim after the where clause with no "order by" added here, so
            // a caller wanting ordering must pass the whole clause; an empty string leaves just a
            // trailing space.
            DataTable v_dt = CSqlServerDataQueryAcess.Instance().Run(v_sb_query.ToString() + v_sb_where.ToString() + " " + v_sort, v_connection);
            return v_dt;
        }

        /// <summary>
        /// 分页
        /// </summary>
        /// <param name="v_pagesize"></param>
        /// <param name="v_pageindex"></param>
        /// <param name="v_sort"></param>
        /// <param name="v_orderdirection"></param>
        /// <param name="o_allrecord_cnt"></param>
        /// <returns></returns>
        public override DataTable Query(int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt)
        {
            //默认值
            o_allrecord_cnt = 0;

            using (SqlConnection v_connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                // Same pattern as the plain wrapper: a per-call connection disposed after the
                // paged query returns, with the out count passed straight through.
                return this.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt, v_connection);
            }
        }

        /// <summary>
        /// 分页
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
            //默认值
            o_allrecord_cnt = 0;

            // Here v_sort goes to Run as a separate argument and the direction is appended to it:
            // "SignDate" with desc becomes "SignDate desc"; none leaves v_sort as given.
            if (v_orderdirection != OrderDirection.none)
            {
                if (v_orderdirection == OrderDirection.desc)
                {
                    v_sort += " desc";
                }
                else
                {
                    // Any direction other than none and desc is treated as ascending.
                    v_sort += " asc";
                }
            }

            StringBuilder v_sb_query = new StringBuilder();
            StringBuilder v_sb_where = new StringBuilder();

            string[] v_keys = this.ParaDescription.ShowKeys;
            if (v_keys.Length > 0)
            {
                for (int i = 0; i < v_keys.Length; i++)
                {
                    CQueryShowPara v_showcolumn = this.ParaDescription.GetShowPara(v_keys[i]);
                    // Builds only the column list, with no "select" or "from", because Run
                    // receives the view name, columns and conditions as separate pieces.
                    v_sb_query.Append(v_showcolumn.ColumName.Name + " as " + v_showcolumn.ShowColumName + ",");
                }
                v_sb_query.Remove(v_sb_query.Length - 1, 1);
            }
            else
            {
                // With no display columns, "*" is passed as the column list.
                v_sb_query.Append("*");
            }

            v_keys = this.ParaDescription.WhereKeys;
            if (v_keys.Length > 0)
            {
                for (int i = 0; i < v_keys.Length; i++)
                {
                    CQueryWherePara v_wherecoulm = this.ParaDescription.GetWherePara(v_keys[i]);
                    v_sb_where.Append(v_wherecoulm.ColumName.Name + " " + ConvertClass.ConvertOperationMark(v_wherecoulm.Operation) + " " + v_wherecoulm.ColumValue + " and ");
                }
                // Same trim as in the plain query, but no " where " is written, since Run is
                // handed the bare condition text.
                v_sb_where.Remove(v_sb_where.Length - 4, 4);
            }
 

            if (this.OtherWhere.Trim() != "")
            {
                if (v_sb_where.Length > 0)
                {
                    v_sb_where.Append(" and " + this.OtherWhere);
                }
                else
                {
                    // Without built conditions, OtherWhere alone becomes the condition text, again
                    // with no where keyword.
                    v_sb_where.Append(this.OtherWhere);
                }

            }

            // Run receives the view name, condition text, column list, sort, page size and index,
            // the connection, and o_allrecord_cnt by ref; the count was set to 0 above because a
            // ref argument must be definitely assigned before the call.
            DataTable v_dt = CSqlServerDataQueryAcess.Instance().Run("V_Payment_ContractNo_OpCode", v_sb_where.ToString(), v_sb_query.ToString(), v_sort, v_pagesize, v_pageindex, v_connection, ref o_allrecord_cnt);
            return v_dt;
        }

        #endregion
    }
    #endregion
}
