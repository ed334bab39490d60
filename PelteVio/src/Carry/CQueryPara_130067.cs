/*
 * Describes the view vo_FeeDetail_Join_Main as a set of typed columns and turns caller-chosen
 * display columns and filter conditions into SQL Server queries. Callers get a fresh object from
 * Instance, register columns with the Add overloads, and then call one of the Query overloads. Add
 * stores entries in the parameter collection. Query reads them back through ParaDescription,
 * together with OtherWhere, and builds either a full SELECT statement or the separate select,
 * where and sort parts for a paged run. The overloads without a connection create one from the
 * environment's current connection string, pass it on, and dispose of it afterwards.
 */
using System;
using System.Data;
using EvlaRa.DataLib;

namespace PelteVio.Carry
{
    /// <summary>
    /// The static properties give column descriptors to pass to Add. Each argument list is name,
    /// dictionary name (empty when the column has none), SQL type and ordinal, and the constructor
    /// repeats these same values.
    /// </summary>
    public class CQueryPara_130067 : CQueryParaBase
    {
        /// <summary>
        /// Every access builds a new CTableColumn, so two reads of the same property give separate
        /// objects, not one shared instance.
        /// </summary>
        public static CTableColumn FeeDetailID { get { return new CTableColumn("FeeDetailID", @"", @"Int", 1); } }
        public static CTableColumn MainFeeID { get { return new CTableColumn("MainFeeID", @"", @"Int", 2); } }
        public static CTableColumn BillID { get { return new CTableColumn("BillID", @"", @"Int", 3); } }
        public static CTableColumn Fare { get { return new CTableColumn("Fare", @"", @"Decimal", 4); } }
        public static CTableColumn FeeNo { get { return new CTableColumn("FeeNo", @"", @"VarChar", 5); } }
        public static CTableColumn CreateTime { get { return new CTableColumn("CreateTime", @"", @"DateTime", 6); } }
        public static CTableColumn OpCode { get { return new CTableColumn("OpCode", @"", @"VarChar", 7); } }
        public static CTableColumn OpName { get { return new CTableColumn("OpName", @"", @"VarChar", 8); } }
        /// <summary>
        /// MoneyKind, iFeeName and FeeName are the only columns here with a dictionary name; the
        /// other columns pass an empty string.
        /// </summary>
        public static CTableColumn MoneyKind { get { return new CTableColumn("MoneyKind", @"DictCurrency", @"Char", 9); } }
        public static CTableColumn iFeeName { get { return new CTableColumn("iFeeName", @"DictPaySub", @"Int", 10); } }
        public static CTableColumn CustName { get { return new CTableColumn("CustName", @"", @"VarChar", 11); } }
        public static CTableColumn RMBRate { get { return new CTableColumn("RMBRate", @"", @"Decimal", 12); } }
        public static CTableColumn USDRate { get { return new CTableColumn("USDRate", @"", @"Decimal", 13); } }
        public static CTableColumn Status { get { return new CTableColumn("Status", @"", @"Char", 14); } }
        public static CTableColumn ContractID { get { return new CTableColumn("ContractID", @"", @"Int", 15); } }
        public static CTableColumn ContractNo { get { return new CTableColumn("ContractNo", @"", @"VarChar", 16); } }
        public static CTableColumn StockID { get { return new CTableColumn("StockID", @"", @"Int", 17); } }
        public static CTableColumn StockNo { get { return new CTableColumn("StockNo", @"", @"VarChar", 18); } }
        public static CTableColumn CustOpCode { get { return new CTableColumn("CustOpCode", @"", @"VarChar", 19); } }
        public static CTableColumn CustOpName { get { return new CTableColumn("CustOpName", @"", @"VarChar", 20); } }
        public static CTableColumn bApplyedFor { get { return new CTableColumn("bApplyedFor", @"", @"Char", 21); } }
        public static CTableColumn CarryDetailNo { get { return new CTableColumn("CarryDetailNo", @"", @"VarChar", 22); } }
        public static CTableColumn memo { get { return new CTableColumn("memo", @"", @"VarChar", 23); } }
        public static CTableColumn SortID { get { return new CTableColumn("SortID", @"", @"Int", 24); } }
        public static CTableColumn FeeName { get { return new CTableColumn("FeeName", @"DictPaySub", @"Int", 25); } }
        /// <summary>
        /// The constructor is private, so Instance is the only way to get an object. It fills three
        /// parallel structures keyed by column name: _arraylist keeps declaration order,
        /// _column_list maps names to display captions, and _list maps names to column descriptors.
        /// </summary>
        private CQueryPara_130067()
        {
            // Add stores into this collection, and the Query methods later read their keys through
            // ParaDescription.
            _propertycollection = CQueryParaCollection.Instance();
            _list = new System.Collections.Hashtable();
            _column_list = new System.Collections.Hashtable();
            _arraylist = new System.Collections.ArrayList();
			// This is the same view name that the Query methods write into their SQL text.
			_viewname = @"vo_FeeDetail_Join_Main";
			// Hashtable.Add throws ArgumentException on a duplicate key, so every column name
			// added below must stay distinct.
			_arraylist.Add("FeeDetailID");
			_column_list.Add("FeeDetailID", "费用从表ID");
			_list.Add("FeeDetailID", new CTableColumn("FeeDetailID", @"", @"Int", 1));
			_arraylist.Add("MainFeeID");
			_column_list.Add("MainFeeID", "费用主表ID");
			_list.Add("MainFeeID", new CTableColumn("MainFeeID", @"", @"Int", 2));
			_arraylist.Add("BillID");
			_column_list.Add("BillID", "发票单据ID");
			_list.Add("BillID", new CTableColumn("BillID", @"", @"Int", 3));
			_arraylist.Add("Fare");
			_column_list.Add("Fare", "发生费用");
			_list.Add("Fare", new CTableColumn("Fare", @"", @"Decimal", 4));
			_arraylist.Add("FeeNo");
			_column_list.Add("FeeNo", "费用编号");
			_list.Add("FeeNo", new CTableColumn("FeeNo", @"", @"VarChar", 5));
			_arraylist.Add("CreateTime");
			_column_list.Add("CreateTime", "登记日期");
			_list.Add("CreateTime", new CTableColumn("CreateTime", @"", @"DateTime", 6));
			_arraylist.Add("OpCode");
			_column_list.Add("OpCode", "登记人");
			_list.Add("OpCode", new CTableColumn("OpCode", @"", @"VarChar", 7));
			_arraylist.Add("OpName");
			// OpName has the same caption as OpCode, so the caption alone cannot tell these two
			// columns apart.
			_column_list.Add("OpName", "登记人");
			_list.Add("OpName", new CTableColumn("OpName", @"", @"VarChar", 8));
			_arraylist.Add("MoneyKind");
			_column_list.Add("MoneyKind", "币种");
			_list.Add("MoneyKind", new CTableColumn("MoneyKind", @"DictCurrency", @"Char", 9));
			_arraylist.Add("iFeeName");
			_column_list.Add("iFeeName", "费用名称");
			_list.Add("iFeeName", new CTableColumn("iFeeName", @"DictPaySub", @"Int", 10));
			_arraylist.Add("CustName");
			_column_list.Add("CustName", "收款单位");
			_list.Add("CustName", new CTableColumn("CustName", @"", @"VarChar", 11));
			_arraylist.Add("RMBRate");
			_column_list.Add("RMBRate", "人民币汇率");
			_list.Add("RMBRate", new CTableColumn("RMBRate", @"", @"Decimal", 12));
			_arraylist.Add("USDRate");
			_column_list.Add("USDRate", "美元汇率");
			_list.Add("USDRate", new CTableColumn("USDRate", @"", @"Decimal", 13));
			_arraylist.Add("Status");
			_column_list.Add("Status", "状态");
			_list.Add("Status", new CTableColumn("Status", @"", @"Char", 14));
			_arraylist.Add("ContractID");
			_column_list.Add("ContractID", "外销合同ID");
			_list.Add("ContractID", new CTableColumn("ContractID", @"", @"Int", 15));
			_arraylist.Add("ContractNo");
			_column_list.Add("ContractNo", "外销合同号");
			_list.Add("ContractNo", new CTableColumn("ContractNo", @"", @"VarChar", 16));
			_arraylist.Add("StockID");
			_column_list.Add("StockID", "采购合同ID");
			_list.Add("StockID", new CTableColumn("StockID", @"", @"Int", 17));
			_arraylist.Add("StockNo");
			_column_list.Add("StockNo", "采购合同号");
			_list.Add("StockNo", new CTableColumn("StockNo", @"", @"VarChar", 18));
			_arraylist.Add("CustOpCode");
			_column_list.Add("CustOpCode", "费用承担人编号");
			_list.Add("CustOpCode", new CTableColumn("CustOpCode", @"", @"VarChar", 19));
			_arraylist.Add("CustOpName");
			_column_list.Add("CustOpName", "费用承担人");
			_list.Add("CustOpName", new CTableColumn("CustOpName", @"", @"VarChar", 20));
			_arraylist.Add("bApplyedFor");
			_column_list.Add("bApplyedFor", "已申请付款");
			_list.Add("bApplyedFor", new CTableColumn("bApplyedFor", @"", @"Char", 21));
			_arraylist.Add("CarryDetailNo");
			_column_list.Add("CarryDetailNo", "出运明细单号");
			_list.Add("CarryDetailNo", new CTableColumn("CarryDetailNo", @"", @"VarChar", 22));
			_arraylist.Add("memo");
			_column_list.Add("memo", "备注");
			_list.Add("memo", new CTableColumn("memo", @"", @"VarChar", 23));
			_arraylist.Add("SortID");
			_column_list.Add("SortID", "排序");
			_list.Add("SortID", new CTableColumn("SortID", @"", @"Int", 24));
			_arraylist.Add("FeeName");
			// FeeName has the same caption and dictionary as iFeeName, at ordinal 25 instead of
			// 10.
			_column_list.Add("FeeName", "费用名称");
			_list.Add("FeeName", new CTableColumn("FeeName", @"DictPaySub", @"Int", 25));
        }
		
		/// <summary>
		/// Every call returns a new object with freshly built column tables, not a cached
		/// singleton.
		/// </summary>
		public static CQueryPara_130067 Instance()
        {
            return new CQueryPara_130067();
        }
		
        ///<param name="v_columnname">CTableColumn对象,也可使用CQueryPara.属性名直接获取</param>
        ///<param name="v_columnvalue">属性的值</param>
        ///<param name="v_operation">运算符</param>
        public override void Add(CTableColumn v_columnname, string v_columnvalue, EvlaRa.DataLib.OperationMark v_operation)
        {
            // Registers a filter condition. The value string is later written into the WHERE
            // clause exactly as given, so a text value must already include its SQL quotes, for
            // example "'USD'".
            _propertycollection.Add(CQueryWherePara.Instance(v_columnname, v_columnvalue, v_operation));
        }
		
        ///<param name="v_columnname">CTableColumn对象,也可使用CQueryPara.属性名直接获取</param>
        ///<param name="v_columnvalue">属性的值</param>
        ///<param name="v_operation">运算符</param>
        public override void Add(CTableColumn v_columnname, string v_columnvalue, int v_operation)
        {
            // Casts the int straight to OperationMark. A C# enum cast accepts any int, including
            // one that names no member, and it is passed on unchecked.
            _propertycollection.Add(CQueryWherePara.Instance(v_columnname, v_columnvalue,(EvlaRa.DataLib.OperationMark)v_operation));
        }
		
        ///<param name="v_columnname">CTableColumn对象,也可使用CQueryPara.属性名直接获取</param>
        ///<param name="v_showcolumname">列显示的名称</param>
        public override void Add(CTableColumn v_columnname, string v_showcolumname)
        {
            // Registers a column for the select list under the caption given here, which Query
            // writes after "as".
            _propertycollection.Add(CQueryShowPara.Instance(v_columnname,v_showcolumname));
        }
		
        ///<param name="v_columnname">CTableColumn对象,也可使用CQueryPara.属性名直接获取</param>
        public override void Add(CTableColumn v_columnname)
        {
            // Registers a select-list column with no explicit caption, which is then left to
            // CQueryShowPara.Instance.
            _propertycollection.Add(CQueryShowPara.Instance(v_columnname));
        }

        /// <summary>
        /// The using block disposes of the connection once the inner Query returns, even if it
        /// throws. The DataTable has already been filled by then.
        /// </summary>
        public override System.Data.DataTable Query(string v_sort)
        {
            using (System.Data.SqlClient.SqlConnection v_connection = new System.Data.SqlClient.SqlConnection(EvlaRa.WebAppPlat.CEnvironment.Instance().CurrentConnectionStr))
            {
                return Query(v_sort, v_connection);
            }
        }

        /// <summary>
        /// Builds the complete statement as text. The caller's v_sort is appended after a single
        /// space, so it must be a full clause such as "order by CreateTime desc", or empty.
        /// </summary>
        public override System.Data.DataTable Query(string v_sort, System.Data.SqlClient.SqlConnection v_connection)
        {
            //初始化sql变量
            System.Text.StringBuilder v_selectsql = new System.Text.StringBuilder();
            System.Text.StringBuilder v_sqlwhere = new System.Text.StringBuilder();

            string[] v_showpara = ParaDescription.ShowKeys;
            string[] v_wherepara = ParaDescription.WhereKeys;

            //处理返回显示的列头
            if (v_showpara.Length > 0)
            {
                // With show columns Fare→"Amount" and FeeNo→"No", the loop produces "select Fare
                // as Amount,FeeNo as No,", and the Remove below drops the trailing comma.
                v_selectsql.Append("select ");
                for (int i = 0; i < v_showpara.Length; i++)
                {
                    EvlaRa.DataLib.CQueryShowPara temp_showpara = ParaDescription.GetShowPara(v_showpara[i]);
                    v_selectsql.Append(temp_showpara.ColumName.Name + " as " + temp_showpara.ShowColumName + ",");
                }
                v_selectsql.Remove(v_selectsql.Length - 1, 1);
                // "with (nolock)" is a SQL Server table hint. It reads the view without taking
                // shared locks, so rows from uncommitted transactions can appear in the result.
                v_selectsql.Append(" from vo_FeeDetail_Join_Main with (nolock) ");
            }
            else
            {
                // If no show columns are registered, every column of the view is returned under
                // its own name.
                v_selectsql.Append("select * from vo_FeeDetail_Join_Main with (nolock) ");
            }

            if (v_wherepara.Length > 0)
            {
                v_sqlwhere.Append(" where ");
                for (int i = 0; i < v_wherepara.Length; i++)
                {

                    EvlaRa.DataLib.CQueryWherePara temp_wherepara = ParaDescription.GetWherePara(v_wherepara[i]);
                    // Each condition is written as "column operator value and ". With two
                    // conditions this gives " where Fare > 100 and Status = '1' and ".
                    v_sqlwhere.Append(temp_wherepara.ColumName.Name + " " + EvlaRa.DataLib.ConvertClass.ConvertOperationMark(temp_wherepara.Operation) + " " + temp_wherepara.ColumValue + " and ");
                }
                // Removes the last four characters, "and ", which leaves " where Fare > 100 and
                // Status = '1' " with its trailing space.
                v_sqlwhere.Remove(v_sqlwhere.Length - 4, 4);
            }
            // OtherWhere is free SQL text. It is added with " and " after existing conditions, or
            // with " where " when there are none. A blank or all-whitespace value adds nothing.
            if (OtherWhere.Trim() != "")
            {
                if (v_sqlwhere.Length > 0)
                {
                    v_sqlwhere.Append(" and " + OtherWhere);
                }
                else
                {
                    v_sqlwhere.Append(" where " + OtherWhere);
                }
            }
            // The parts join as select + where + " " + v_sort, for example "select * from
            // vo_FeeDetail_Join_Main with (nolock)  where Fare > 100  order by FeeNo".
            System.Data.DataTable temp_data = DataComponent.SqlServer.CSqlServerDataQueryAcess.Instance().Run(v_selectsql.ToString() + v_sqlwhere.ToString() + " " + v_sort, v_connection);
            return temp_data;
        }

        public override System.Data.DataTable Query(int v_pagesize, int v_pageindex, string v_sort, EvlaRa.DataLib.OrderDirection v_orderdirection, out int o_allrecord_cnt)
        {
            // An out parameter must be assigned before the method can return. The inner call
            // assigns it again.
            o_allrecord_cnt = 0;
            using (System.Data.SqlClient.SqlConnection v_connection = new System.Data.SqlClient.SqlConnection(EvlaRa.WebAppPlat.CEnvironment.Instance().CurrentConnectionStr))
            {
                return Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt, v_connection);
            }
        }
        
        /// <summary>
        /// Builds the pieces of a paged query rather than a full statement. The select list has no
        /// "select" keyword, the where text has no "where" keyword and no nolock hint is added.
        /// CSqlServerDataQueryAcess.Run puts these pieces together with the view name, page size
        /// and page index, and sets o_allrecord_cnt through ref.
        /// </summary>
        public override System.Data.DataTable Query(int v_pagesize, int v_pageindex, string v_sort, EvlaRa.DataLib.OrderDirection v_orderdirection, out int o_allrecord_cnt, System.Data.SqlClient.SqlConnection v_connection)
        {
            o_allrecord_cnt = 0;
            // Here v_sort is an order expression that gets a direction added. For example,
            // "CreateTime" with desc becomes "CreateTime desc", and with none it is passed on
            // unchanged.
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

            //初始化sql变量
            System.Text.StringBuilder v_selectsql = new System.Text.StringBuilder();
            System.Text.StringBuilder v_sqlwhere = new System.Text.StringBuilder();

            string[] v_showpara = ParaDescription.ShowKeys;
             string[] v_wherepara = ParaDescription.WhereKeys;
           
            if (v_showpara.Length > 0)
            {
                for (int i = 0; i < v_showpara.Length; i++)
                {
                    EvlaRa.DataLib.CQueryShowPara temp_showpara = ParaDescription.GetShowPara(v_showpara[i]);
                    v_selectsql.Append(temp_showpara.ColumName.Name + " as " + temp_showpara.ShowColumName + ",");
                }
                // Only the trailing comma is removed, so "Fare as Amount,FeeNo as No," becomes
                // "Fare as Amount,FeeNo as No".
                v_selectsql.Remove(v_selectsql.Length - 1, 1);
            }
            else
            {
                // The column list falls back to "*" when nothing was registered with the
                // show-column Add overloads.
                v_selectsql.Append("*");
            }

            if (v_wherepara.Length > 0)
            {
                for (int i = 0; i < v_wherepara.Length; i++)
                {

                    EvlaRa.DataLib.CQueryWherePara temp_wherepara = ParaDescription.GetWherePara(v_wherepara[i]);
                    v_sqlwhere.Append(temp_wherepara.ColumName.Name + " " + EvlaRa.DataLib.ConvertClass.ConvertOperationMark(temp_wherepara.Operation) + " " + temp_wherepara.ColumValue + " and ");
                }
                // The trim works as in the full-statement Query: "Fare > 100 and " becomes "Fare >
                // 100 ". There is no leading " where ".
                v_sqlwhere.Remove(v_sqlwhere.Length - 4, 4);
            }
            if (OtherWhere.Trim() != "")
            {
                if (v_sqlwhere.Length > 0)
                {
                    v_sqlwhere.Append(" and " + OtherWhere);
                }
                else
                {
                    // Unlike the full-statement Query, no "where" is put in front here, because
                    // Run receives the where text bare, just as it receives the conditions built
                    // above.
                    v_sqlwhere.Append(OtherWhere);
                }
            }
            // The value 0 set at entry is passed by ref, and Run replaces it with the total row
            // count that the paging needs.
            System.Data.DataTable temp_data = DataComponent.SqlServer.CSqlServerDataQueryAcess.Instance().Run("vo_FeeDetail_Join_Main", v_sqlwhere.ToString(), v_selectsql.ToString(), v_sort, v_pagesize, v_pageindex, v_connection, ref o_allrecord_cnt);
            return temp_data;
        }
    }
}
