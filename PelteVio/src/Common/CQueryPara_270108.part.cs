/*
 * Builds and runs SQL Server queries over the V_SearchClaimDtl view for claim detail rows. The
 * constructor registers fourteen columns in three parallel collections, and the static properties
 * hand out matching CTableColumn descriptors. Callers pass these to the Add overloads, which
 * record filter conditions or output columns in _propertycollection. The Query methods read show
 * and where keys from ParaDescription, join them with OtherWhere into SQL text, and run it through
 * CSqlServerDataQueryAcess. That run is either one statement or a paged call that also reports the
 * total row count. Callers get a fresh builder from Instance, add parameters, then call a Query
 * overload.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Text;
using System.Data;
using System.Data.SqlClient;
using DataComponent.SqlServer;
using EvlaRa.WebAppPlat;
using EvlaRa.DataLib;
namespace PelteVio.Common
{
    /// <summary>
    /// Each instance holds its own parameter set, and the private constructor means instances come
    /// only from Instance.
    /// </summary>
    public class CQueryPara_270108 : CQueryParaBase
    {

            /// <summary>
            /// Each getter builds a new CTableColumn on every access, so callers never share a
            /// descriptor. The last argument is the ordinal, 1 to 14, in the order the constructor
            /// registers the columns, and MoneyKindId is the only one with a non-empty second
            /// argument.
            /// </summary>
            public static CTableColumn Id { get { return new CTableColumn("Id", "", "Int", 1); } }
            public static CTableColumn ClaimNo { get { return new CTableColumn("ClaimNo", "", "VarChar", 2); } }
            public static CTableColumn CustId { get { return new CTableColumn("CustId", "", "Int", 3); } }
            public static CTableColumn CustName { get { return new CTableColumn("CustName", "", "VarChar", 4); } }
            public static CTableColumn ClaimTime { get { return new CTableColumn("ClaimTime", "", "DateTime", 5); } }
            public static CTableColumn MoneyKindId { get { return new CTableColumn("MoneyKindId", "DictCurrency", "Int", 6); } }
            public static CTableColumn ContractNo { get { return new CTableColumn("ContractNo", "", "VarChar", 7); } }
            public static CTableColumn InvoiceId { get { return new CTableColumn("InvoiceId", "", "Int", 8); } }
            public static CTableColumn InvoiceNo { get { return new CTableColumn("InvoiceNo", "", "VarChar", 9); } }
            public static CTableColumn ClaimMoney { get { return new CTableColumn("ClaimMoney", "", "Decimal", 10); } }
            public static CTableColumn PayedMoney { get { return new CTableColumn("PayedMoney", "", "Decimal", 11); } }
            public static CTableColumn FRest { get { return new CTableColumn("FRest", "", "Decimal", 12); } }
            public static CTableColumn SupplyID { get { return new CTableColumn("SupplyID", "", "Int", 13); } }
            public static CTableColumn TypeKind { get { return new CTableColumn("TypeKind", "", "Char", 14); } }

            /// <summary>
            /// Registers each column in three collections keyed by its name: _arraylist keeps
            /// registration order, _column_list maps the name to its display caption, and _list
            /// maps it to a descriptor equal to the matching static property. Hashtable.Add throws
            /// ArgumentException on a repeated key, so registering a name twice fails here.
            /// </summary>
            private CQueryPara_270108()
            {
                _propertycollection = CQueryParaCollection.Instance();
                _list = new Hashtable();
                _column_list = new System.Collections.Hashtable();
				_arraylist = new System.Collections.ArrayList();
				// Both Query paths write this view name as a literal instead of reading _viewname,
				// so a rename has to be made in all three places.
				_viewname = "V_SearchClaimDtl";

                this._arraylist.Add("Id");
                this._column_list.Add("Id", "索赔ID");
                this._list.Add("Id", new CTableColumn("Id", "", "Int", 1));
                this._arraylist.Add("ClaimNo");
                this._column_list.Add("ClaimNo", "索赔编号");
                this._list.Add("ClaimNo", new CTableColumn("ClaimNo", "", "VarChar", 2));
                this._arraylist.Add("CustId");
                this._column_list.Add("CustId", "客户Id");
                this._list.Add("CustId", new CTableColumn("CustId", "", "Int", 3));
                this._arraylist.Add("CustName");
                this._column_list.Add("CustName", "客户名称");
                this._list.Add("CustName", new CTableColumn("CustName", "", "VarChar", 4));
                this._arraylist.Add("ClaimTime");
                this._column_list.Add("ClaimTime", "索赔日期");
                this._list.Add("ClaimTime", new CTableColumn("ClaimTime", "", "DateTime", 5));
                this._arraylist.Add("MoneyKindId");
                this._column_list.Add("MoneyKindId", "币别");
                this._list.Add("MoneyKindId", new CTableColumn("MoneyKindId", "DictCurrency", "Int", 6));
                this._arraylist.Add("ContractNo");
                this._column_list.Add("ContractNo", "外销合同号");
                this._list.Add("ContractNo", new CTableColumn("ContractNo", "", "VarChar", 7));
                this._arraylist.Add("InvoiceId");
                this._column_list.Add("InvoiceId", "结汇发票Id");
                this._list.Add("InvoiceId", new CTableColumn("InvoiceId", "", "Int", 8));
                this._arraylist.Add("InvoiceNo");
                this._column_list.Add("InvoiceNo", "结汇发票号");
                this._list.Add("InvoiceNo", new CTableColumn("InvoiceNo", "", "VarChar", 9));
                this._arraylist.Add("ClaimMoney");
                this._column_list.Add("ClaimMoney", "索赔金额");
                this._list.Add("ClaimMoney", new CTableColumn("ClaimMoney", "", "Decimal", 10));
                this._arraylist.Add("PayedMoney");
                this._column_list.Add("PayedMoney", "已处理索赔金额");
                this._list.Add("PayedMoney", new CTableColumn("PayedMoney", "", "Decimal", 11));
                this._arraylist.Add("FRest");
                this._column_list.Add("FRest", "尚未处理索赔");
                this._list.Add("FRest", new CTableColumn("FRest", "", "Decimal", 12));
                this._arraylist.Add("SupplyID");
                this._column_list.Add("SupplyID", "厂商ID");
                this._list.Add("SupplyID", new CTableColumn("SupplyID", "", "Int", 13));
                this._arraylist.Add("TypeKind");
                this._column_list.Add("TypeKind", "客户类型");
                this._list.Add("TypeKind", new CTableColumn("TypeKind", "", "Char", 14));


            }

            /// <summary>
            /// Returns a new builder on each call, so parameters added to one instance never reach
            /// another.
            /// </summary>
            public static CQueryPara_270108 Instance()
            {
                return new CQueryPara_270108();
            }



            /// <summary>
            /// Records a filter condition that Query later renders as column name, converted
            /// operator and value, with the value inserted into the SQL text exactly as given, so
            /// quoting text values is up to the caller.
            /// </summary>
            public override void Add(CTableColumn v_columnname, string v_columnvalue, OperationMark v_operation)
            {
                _propertycollection.Add(CQueryWherePara.Instance(v_columnname, v_columnvalue, v_operation));
            }

            /// <summary>
            /// C# enum casts do not check the number, so an int with no matching OperationMark
            /// member still passes through to the operator conversion at query time.
            /// </summary>
            public override void Add(CTableColumn v_columnname, string v_columnvalue, int v_operation)
            {
                _propertycollection.Add(CQueryWherePara.Instance(v_columnname, v_columnvalue, (OperationMark)v_operation));
            }


            /// <summary>
            /// Records an output column that the select list renders as "name as caption".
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
            /// Creates a connection from the current environment's connection string for this call
            /// only. The using block disposes it after the delegated overload has returned its
            /// DataTable.
            /// </summary>
            public override System.Data.DataTable Query(string v_sort)
            {
                using (SqlConnection connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
                {
                    return this.Query(v_sort, connection);
                }
            }


            /// <summary>
            /// Builds one complete statement from the select list, the from clause with the nolock
            /// hint, the where clause and v_sort. v_sort is added after a single space with no
            /// other handling, so it must be text that can follow a where clause, or empty.
            /// </summary>
            public override System.Data.DataTable Query(string v_sort, SqlConnection v_connection)
            {
                StringBuilder columns = new StringBuilder();
                StringBuilder wheres = new StringBuilder();

                string[] selectkeys = ParaDescription.ShowKeys;
                string[] wherekeys = ParaDescription.WhereKeys;


                if (selectkeys.Length > 0)
                {
                    columns.Append("select ");

                    for (int i = 0; i < selectkeys.Length; i++)
                    {
                        CQueryShowPara para = ParaDescription.GetShowPara(selectkeys[i]);
                        columns.Append(para.ColumName.Name + " as " + para.ShowColumName + ",");
                    }
                    // Drops the trailing comma the loop leaves, e.g. "Id as A,ClaimNo as B,"
                    // becomes "Id as A,ClaimNo as B".
                    columns.Remove(columns.Length - 1, 1);
                    columns.Append(" from V_SearchClaimDtl with (nolock) ");
                }

                else
                {
                    columns.Append("select * from V_SearchClaimDtl with (nolock) ");
                }

                if (wherekeys.Length > 0)
                {
                    wheres.Append(" where ");
                    for (int i = 0; i < wherekeys.Length; i++)
                    {
                        CQueryWherePara wherepara = ParaDescription.GetWherePara(wherekeys[i]);
                        wheres.Append(wherepara.ColumName.Name + " " + ConvertClass.ConvertOperationMark(wherepara.Operation) + " " + wherepara.ColumValue + " and ");
                    }

                    // Cuts the four characters "and " from the last separator and leaves a
                    // trailing space. For example, " where CustId = 3 and " becomes " where CustId
                    // = 3 ", if the operator converts to "=".
                    wheres.Remove(wheres.Length - 4, 4);
                }

                // OtherWhere is free SQL text added after the generated conditions, and
                // whitespace-only text counts as empty. When there are no where parameters, this
                // branch supplies the where keyword itself.
                if (this.OtherWhere.Trim() != "")
                {
                    if (wheres.Length > 0)
                    {
                        wheres.Append(" and " + this.OtherWhere);
                    }
                    else
                    {
                        wheres.Append(" where " + this.OtherWhere);
                    }
                }


                DataTable dt = CSqlServerDataQueryAcess.Instance().Run(columns.ToString() + wheres.ToString() + " " + v_sort, v_connection);
                return dt;

            }


            /// <summary>
            /// The count comes back through the out parameter from the overload that takes a
            /// connection, which also builds the query.
            /// </summary>
            public override DataTable Query(int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt)
            {
                o_allrecord_cnt = 0;
                using (SqlConnection connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
                {
                    return Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt, connection);
                }
            }

            /// <summary>
            /// Builds only fragments here: a column list without select or from, and conditions
            /// without the where keyword. The paged Run receives the view name, these fragments,
            /// the sort, page size and page index separately, and it fills o_allrecord_cnt.
            /// </summary>
            public override DataTable Query(int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt, SqlConnection v_connection)
            {
                // Must be definitely assigned because it is passed on by ref below.
                o_allrecord_cnt = 0;
                // The direction is appended to v_sort, e.g. "ClaimTime" with desc becomes
                // "ClaimTime desc". With none, v_sort is passed unchanged and can carry its own
                // direction.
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

                StringBuilder columns = new StringBuilder();
                StringBuilder wheres = new StringBuilder();

                string[] selectkeys = ParaDescription.ShowKeys;
                string[] wherekeys = ParaDescription.WhereKeys;


                if (selectkeys.Length > 0)
                {

                    for (int i = 0; i < selectkeys.Length; i++)
                    {
                        CQueryShowPara para = ParaDescription.GetShowPara(selectkeys[i]);
                        columns.Append(para.ColumName.Name + " as " + para.ShowColumName + ",");
                    }
                    columns.Remove(columns.Length - 1, 1);
                }

                else
                {
                    columns.Append("*");
                }

                if (wherekeys.Length > 0)
                {
                    for (int i = 0; i < wherekeys.Length; i++)
                    {
                        CQueryWherePara wherepara = ParaDescription.GetWherePara(wherekeys[i]);
                        wheres.Append(wherepara.ColumName.Name + " " + ConvertClass.ConvertOperationMark(wherepara.Operation) + " " + wherepara.ColumValue + " and ");
                    }

                    wheres.Remove(wheres.Length - 4, 4);
                }

                if (this.OtherWhere.Trim() != "")
                {
                    if (wheres.Length > 0)
                    {
                        wheres.Append(" and " + this.OtherWhere);
                    }
                    else
                    {
                        // No where keyword is added here, matching the generated conditions above,
                        // which also lack it in this path.
                        wheres.Append(this.OtherWhere);
                    }
                }


                DataTable dt = CSqlServerDataQueryAcess.Instance().Run("V_SearchClaimDtl", wheres.ToString(), columns.ToString(), v_sort, v_pagesize, v_pageindex, v_connection, ref o_allrecord_cnt);
                return dt;

            }
    }
}
