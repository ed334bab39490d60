/*
 * Describes the columns of the vo_Soon_DateLink view to the query layer and turns the chosen
 * output columns and filter conditions into SQL against that view. Each column is exposed both as
 * a static CTableColumn property and, inside the constructor, as entries in three per-instance
 * lookups: an ordered name list, a name-to-label table and a name-to-column table. A caller gets
 * an instance from Instance, registers output columns and conditions through the Add overloads,
 * then calls a Query overload, which reads show and where parameters from ParaDescription and
 * builds the SQL text. The unpaged Query sends a complete select statement; the paged Query sends
 * only the column list, the condition text and the sort to the data access Run method, which also
 * returns the total row count.
 */
using System;
using System.Collections.Generic;
using System.Text;
using EvlaRa.DataLib;
using DataComponent.SqlServer;
using System.Data.SqlClient;
using System.Data;
using EvlaRa.WebAppPlat;
namespace PelteVio.Soon
{
    /// <summary>
    /// Query parameter description for the vo_Soon_DateLink view; construction is private, so
    /// instances come only from Instance.
    /// </summary>
    public class CQueryPara_40044 : CQueryParaBase
    {
        /// <summary>
        /// Every getter in this list builds a new CTableColumn on each read, so two reads of the
        /// same property give two separate objects with equal arguments. The last argument counts 1
        /// to 36 in declaration order, matching the order the constructor uses.
        /// </summary>
        public static CTableColumn BillID
        {
            get { return new CTableColumn("BillID", "", "Int", 1); }
        }
        public static CTableColumn KindID
        {
            get { return new CTableColumn("KindID", "", "Int", 2); }
        }
        public static CTableColumn ID
        {
            get { return new CTableColumn("ID", "", "Int", 3); }
        }
        public static CTableColumn CustName
        {
            get { return new CTableColumn("CustName", "", "VarChar", 4); }
        }
        public static CTableColumn Country
        {
            // Country is one of the few columns whose second argument is not empty. SoonType,
            // SoonCorpID, CompanyID, PayType, FeeMode and MoneyKindID also carry a Dict-prefixed
            // name there; every other column passes "".
            get { return new CTableColumn("Country", "DictCountry", "VarChar", 5); }
        }
        public static CTableColumn City
        {
            get { return new CTableColumn("City", "", "VarChar", 6); }
        }
        public static CTableColumn Address
        {
            get { return new CTableColumn("Address", "", "VarChar", 7); }
        }
        public static CTableColumn ZipCode
        {
            get { return new CTableColumn("ZipCode", "", "VarChar", 8); }
        }
        public static CTableColumn SoonCompany
        {
            get { return new CTableColumn("SoonCompany", "", "VarChar", 9); }
        }
        public static CTableColumn Linker
        {
            get { return new CTableColumn("Linker", "", "VarChar", 10); }
        }
        public static CTableColumn TelNo
        {
            get { return new CTableColumn("TelNo", "", "VarChar", 11); }
        }
        public static CTableColumn SoonType
        {
            get { return new CTableColumn("SoonType", "DictSoonType", "Int", 12); }
        }
        public static CTableColumn SoonDate
        {
            get { return new CTableColumn("SoonDate", "", "DateTime", 13); }
        }
        public static CTableColumn SoonCorpID
        {
            get { return new CTableColumn("SoonCorpID", "DictSoonCorp", "Int", 14); }
        }
        public static CTableColumn SoonBillNo
        {
            get { return new CTableColumn("SoonBillNo", "", "VarChar", 15); }
        }
        public static CTableColumn CompanyID
        {
            get { return new CTableColumn("CompanyID", "DictCompany", "VarChar", 16); }
        }
        public static CTableColumn TotalNum
        {
            get { return new CTableColumn("TotalNum", "", "Int", 17); }
        }
        public static CTableColumn WeightTotal
        {
            get { return new CTableColumn("WeightTotal", "", "Decimal", 18); }
        }
        public static CTableColumn WeightUnit
        {
            get { return new CTableColumn("WeightUnit", "", "VarChar", 19); }
        }
        public static CTableColumn BulkUnit
        {
            get { return new CTableColumn("BulkUnit", "", "VarChar", 20); }
        }
        public static CTableColumn BulkTotal
        {
            get { return new CTableColumn("BulkTotal", "", "Decimal", 21); }
        }
        public static CTableColumn PayType
        {
            get { return new CTableColumn("PayType", "DictSoonPayMode", "Int", 22); }
        }
        public static CTableColumn FeeMode
        {
            get { return new CTableColumn("FeeMode", "DictSoonFeemode", "Int", 23); }
        }
        public static CTableColumn FCSampleFee
        {
            get { return new CTableColumn("FCSampleFee", "", "Decimal", 24); }
        }
        public static CTableColumn MoneyKindID
        {
            get { return new CTableColumn("MoneyKindID", "DictCurrency", "VarChar", 25); }
        }
        public static CTableColumn MailingFee
        {
            get { return new CTableColumn("MailingFee", "", "Decimal", 26); }
        }
        public static CTableColumn OtherFee
        {
            get { return new CTableColumn("OtherFee", "", "Decimal", 27); }
        }
        public static CTableColumn DefaultScheme
        {
            get { return new CTableColumn("DefaultScheme", "", "VarChar", 28); }
        }
        public static CTableColumn FCOtherFee
        {
            get { return new CTableColumn("FCOtherFee", "", "Decimal", 29); }
        }
        public static CTableColumn OutStatus
        {
            get { return new CTableColumn("OutStatus", "", "Char", 30); }
        }
        public static CTableColumn CustOpName
        {
            get { return new CTableColumn("CustOpName", "", "VarChar", 31); }
        }
        public static CTableColumn OpName
        {
            get { return new CTableColumn("OpName", "", "VarChar", 32); }
        }
        public static CTableColumn OpCode
        {
            get { return new CTableColumn("OpCode", "", "VarChar", 33); }
        }
        public static CTableColumn CustOpCode
        {
            get { return new CTableColumn("CustOpCode", "", "VarChar", 34); }
        }
        public static CTableColumn CurrOpcode
        {
            get { return new CTableColumn("CurrOpcode", "", "VarChar", 35); }
        }
        public static CTableColumn Memo
        {
            get { return new CTableColumn("Memo", "", "VarChar", 36); }
        }

	 #region 构造函数
            /// <summary>
            /// Fills the lookups for all 36 columns. Each column gets three steps: its name is
            /// appended to _arraylist, its display label goes into _column_list, and its
            /// CTableColumn goes into _list. The arguments in _list repeat the static property of
            /// the same name, so a change to one must be copied to the other.
            /// </summary>
            private CQueryPara_40044()
            {
                // Gets the collection that the Add overloads write into. Nothing else in this
                // class reads it.
                _propertycollection = CQueryParaCollection.Instance();
	                    // Column name to CTableColumn. Hashtable.Add throws ArgumentException on a
	                    // repeated key, so each name can appear only once in this constructor.
	                    _list = new System.Collections.Hashtable();
        	                    // Column name to display label. Labels may repeat across keys
        	                    // (OtherFee and FCOtherFee, OpName and OpCode share one), because
        	                    // only the keys must be unique.
        	                    _column_list = new System.Collections.Hashtable();
        	                    // Keeps the column names in insertion order, which a Hashtable
        	                    // does not preserve.
        	                    _arraylist = new System.Collections.ArrayList();
                    // Names the same view that the Query methods type out literally; renaming the
                    // view means changing both places.
                    _viewname = "vo_Soon_DateLink";
        	        	         _arraylist.Add("BillID");
        	        	        _column_list.Add("BillID", "单据ID");
                           	        	        	        	         // The arguments here must match the static BillID
                           	        	        	        	         // property above. The same pattern repeats for every
                           	        	        	        	         // column that follows.
                           	        	        	        	         _list.Add("BillID", new CTableColumn("BillID", "", "Int", 1));
        	        	         _arraylist.Add("KindID");
        	        	        _column_list.Add("KindID", "相关类型ID");
                           	        	        	        	        	        	         _list.Add("KindID", new CTableColumn("KindID", "", "Int", 2));
        	        	         _arraylist.Add("ID");
        	        	        _column_list.Add("ID", "ID");
                           	        	        	        	         _list.Add("ID", new CTableColumn("ID", "", "Int", 3));
        	        	         _arraylist.Add("CustName");
        	        	        _column_list.Add("CustName", "客户名称");
                           	        	         _list.Add("CustName", new CTableColumn("CustName", "", "VarChar", 4));
        	        	         _arraylist.Add("Country");
        	        	        _column_list.Add("Country", "国家");
                                   _list.Add("Country", new CTableColumn("Country", "DictCountry", "VarChar", 5));
        	        	         _arraylist.Add("City");
        	        	        _column_list.Add("City", "城市");
                           	        	         _list.Add("City", new CTableColumn("City", "", "VarChar", 6));
        	        	         _arraylist.Add("Address");
        	        	        _column_list.Add("Address", "快件地址");
                           	        	         _list.Add("Address", new CTableColumn("Address", "", "VarChar", 7));
        	        	         _arraylist.Add("ZipCode");
        	        	        _column_list.Add("ZipCode", "邮政编码");
                           	        	         _list.Add("ZipCode", new CTableColumn("ZipCode", "", "VarChar", 8));
        	        	         _arraylist.Add("SoonCompany");
        	        	        _column_list.Add("SoonCompany", "收/寄单位");
                           	        	         _list.Add("SoonCompany", new CTableColumn("SoonCompany", "", "VarChar", 9));
        	        	         _arraylist.Add("Linker");
        	        	        _column_list.Add("Linker", "联系人");
                           	        	         _list.Add("Linker", new CTableColumn("Linker", "", "VarChar", 10));
        	        	         _arraylist.Add("TelNo");
        	        	        _column_list.Add("TelNo", "联系电话");
                           	        	         _list.Add("TelNo", new CTableColumn("TelNo", "", "VarChar", 11));
        	        	         _arraylist.Add("SoonType");
        	        	        _column_list.Add("SoonType", "收寄方式");
                                   _list.Add("SoonType", new CTableColumn("SoonType", "DictSoonType", "Int", 12));
        	        	         _arraylist.Add("SoonDate");
        	        	        _column_list.Add("SoonDate", "快件日期");
                           	        	         _list.Add("SoonDate", new CTableColumn("SoonDate", "", "DateTime", 13));
        	        	         _arraylist.Add("SoonCorpID");
        	        	        _column_list.Add("SoonCorpID", "快递公司");
                                   _list.Add("SoonCorpID", new CTableColumn("SoonCorpID", "DictSoonCorp", "Int", 14));
        	        	         _arraylist.Add("SoonBillNo");
        	        	        _column_list.Add("SoonBillNo", "快件单号");
                           	        	         _list.Add("SoonBillNo", new CTableColumn("SoonBillNo", "", "VarChar", 15));
        	        	         _arraylist.Add("CompanyID");
        	        	        _column_list.Add("CompanyID", "签约单位");
                                   _list.Add("CompanyID", new CTableColumn("CompanyID", "DictCompany", "VarChar", 16));
        	        	         _arraylist.Add("TotalNum");
        	        	        _column_list.Add("TotalNum", "件数");
                           	        	        	        	         _list.Add("TotalNum", new CTableColumn("TotalNum", "", "Int", 17));
        	        	         _arraylist.Add("WeightTotal");
        	        	        _column_list.Add("WeightTotal", "重量");
                           	        	         _list.Add("WeightTotal", new CTableColumn("WeightTotal", "", "Decimal", 18));
        	        	         _arraylist.Add("WeightUnit");
        	        	        _column_list.Add("WeightUnit", "重量单位");
                           	        	         _list.Add("WeightUnit", new CTableColumn("WeightUnit", "", "VarChar", 19));
        	        	         _arraylist.Add("BulkUnit");
        	        	        _column_list.Add("BulkUnit", "体积单位");
                           	        	         _list.Add("BulkUnit", new CTableColumn("BulkUnit", "", "VarChar", 20));
        	        	         _arraylist.Add("BulkTotal");
        	        	        _column_list.Add("BulkTotal", "体积");
                           	        	         _list.Add("BulkTotal", new CTableColumn("BulkTotal", "", "Decimal", 21));
        	        	         _arraylist.Add("PayType");
        	        	        _column_list.Add("PayType", "付款方式");
                                   _list.Add("PayType", new CTableColumn("PayType", "DictSoonPayMode", "Int", 22));
        	        	         _arraylist.Add("FeeMode");
        	        	        _column_list.Add("FeeMode", "计费方式");
                                   _list.Add("FeeMode", new CTableColumn("FeeMode", "DictSoonFeemode", "Int", 23));
        	        	         _arraylist.Add("FCSampleFee");
        	        	        _column_list.Add("FCSampleFee", "样品费用");
                           	        	         _list.Add("FCSampleFee", new CTableColumn("FCSampleFee", "", "Decimal", 24));
        	        	         _arraylist.Add("MoneyKindID");
        	        	        _column_list.Add("MoneyKindID", "币种");
                                   _list.Add("MoneyKindID", new CTableColumn("MoneyKindID", "DictCurrency", "VarChar", 25));
        	        	         _arraylist.Add("MailingFee");
        	        	        _column_list.Add("MailingFee", "邮寄费用");
                           	        	         _list.Add("MailingFee", new CTableColumn("MailingFee", "", "Decimal", 26));
        	        	         _arraylist.Add("OtherFee");
        	        	        _column_list.Add("OtherFee", "其它费用");
                           	        	         _list.Add("OtherFee", new CTableColumn("OtherFee", "", "Decimal", 27));
        	        	         _arraylist.Add("DefaultScheme");
        	        	        _column_list.Add("DefaultScheme", "方案");
                           	        	         _list.Add("DefaultScheme", new CTableColumn("DefaultScheme", "", "VarChar", 28));
        	        	         _arraylist.Add("FCOtherFee");
        	        	        // Same label as OtherFee on purpose of the data, not a key clash:
        	        	        // the key is FCOtherFee, so the Hashtable accepts it.
        	        	        _column_list.Add("FCOtherFee", "其它费用");
                           	        	         _list.Add("FCOtherFee", new CTableColumn("FCOtherFee", "", "Decimal", 29));
        	        	         _arraylist.Add("OutStatus");
        	        	        _column_list.Add("OutStatus", "寄出状态");
                           	        	         _list.Add("OutStatus", new CTableColumn("OutStatus", "", "Char", 30));
        	        	         _arraylist.Add("CustOpName");
        	        	        _column_list.Add("CustOpName", "业务员");
                           	        	         _list.Add("CustOpName", new CTableColumn("CustOpName", "", "VarChar", 31));
        	        	         _arraylist.Add("OpName");
        	        	        _column_list.Add("OpName", "操作员");
                           	        	         _list.Add("OpName", new CTableColumn("OpName", "", "VarChar", 32));
        	        	         _arraylist.Add("OpCode");
        	        	        _column_list.Add("OpCode", "操作员");
                           	        	         _list.Add("OpCode", new CTableColumn("OpCode", "", "VarChar", 33));
        	        	         _arraylist.Add("CustOpCode");
        	        	        _column_list.Add("CustOpCode", "业务员");
                           	        	         _list.Add("CustOpCode", new CTableColumn("CustOpCode", "", "VarChar", 34));
        	        	         _arraylist.Add("CurrOpcode");
        	        	        _column_list.Add("CurrOpcode", "当前业务员");
                           	        	         _list.Add("CurrOpcode", new CTableColumn("CurrOpcode", "", "VarChar", 35));
        	        	         _arraylist.Add("Memo");
        	        	        _column_list.Add("Memo", "备注");
                           	        	         // Memo is the last entry, with ordinal 36, matching
                           	        	         // the last static property.
                           	        	         _list.Add("Memo", new CTableColumn("Memo", "", "VarChar", 36));
                	}
            #endregion 构造函数

	 #region Instance
            /// <summary>
            /// Returns a new instance on every call rather than a cached one, so the Hashtables and
            /// ArrayList are rebuilt each time.
            /// </summary>
            public static CQueryPara_40044 Instance()
            {
                return new CQueryPara_40044();
            }
            #endregion Instance

        #region 返回条件语句（Add ）
        /// <summary>
        /// Adds a filter condition that Query later renders as column, operator and value joined by
        /// " and ". The value text is placed into the SQL exactly as given, so string and date
        /// values must already carry their quotes.
        /// </summary>
        public override void Add(CTableColumn v_columnname, string v_columnvalue, OperationMark v_operation)
        {
            _propertycollection.Add(CQueryWherePara.Instance(v_columnname, v_columnvalue, v_operation));
        }
        /// <summary>
        /// Same as the OperationMark overload, but takes the operator as an int. The cast does not
        /// check the number, so a value outside the enum still becomes a where parameter.
        /// </summary>
        public override void Add(CTableColumn v_columnname, string v_columnvalue, int v_operation)
        {
            _propertycollection.Add(CQueryWherePara.Instance(v_columnname, v_columnvalue, (OperationMark)v_operation));
        }
        /// <summary>
        /// Adds an output column with an explicit alias, which Query renders as "Name as alias".
        /// </summary>
        public override void Add(CTableColumn v_columnname, string v_showcolumname)
        {
            _propertycollection.Add(CQueryShowPara.Instance(v_columnname,v_showcolumname));
        }
        /// <summary>
        /// Adds an output column without an explicit alias; the alias used in the select then comes
        /// from CQueryShowPara.ShowColumName as Instance sets it.
        /// </summary>
        public override void Add(CTableColumn v_columnname)
        {
            _propertycollection.Add(CQueryShowPara.Instance(v_columnname));
        }
        #endregion 返回条件语句（Add ）

            #region Query
            
            /// <summary>
            /// Unpaged query on a connection built from the current environment connection string.
            /// The using block disposes the connection after the inner overload returns its
            /// DataTable.
            /// </summary>
            public override DataTable Query(string v_sort)
            {  
		using(SqlConnection v_connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
                    {
			return Query(v_sort,v_connection);
                    }
            }
            /// <summary>
            /// Builds one complete statement in three parts: select list, where clause, then v_sort
            /// appended after a single space. No "order by" is added here, so v_sort must hold the
            /// whole clause or be empty.
            /// </summary>
            public override DataTable Query(string v_sort,SqlConnection v_connection)
            {

            // v_sqlshow holds the select and from part; v_sqlwhere holds the where part, including
            // its own "where" keyword.
            StringBuilder v_sqlshow = new StringBuilder();//查询
            StringBuilder v_sqlwhere = new StringBuilder();
            string[] v_showkeys = ParaDescription.ShowKeys;
            string[] v_wherekeys = ParaDescription.WhereKeys;
            // When no output columns have been registered, the query falls back to select * on the
            // view.
            if (v_showkeys.Length > 0)
            {
                v_sqlshow.Append("select ");
                for (int i = 0; i < v_showkeys.Length; i++)
                {
                    CQueryShowPara v_showpara = ParaDescription.GetShowPara(v_showkeys[i]);
                    // Each column is written with a trailing comma. For example, CustName aliased
                    // Cust and City aliased Town give "CustName as Cust,City as Town,".
                    v_sqlshow.Append(v_showpara.ColumName.Name + " as " + v_showpara.ShowColumName + ",");
                }
                // Drops the last trailing comma so the list ends at the last alias. This is only
                // reached when at least one column was appended.
                v_sqlshow.Remove(v_sqlshow.Length - 1, 1);
                // The with (nolock) hint makes SQL Server read the view without shared locks, so
                // rows from uncommitted transactions can appear in the result.
                v_sqlshow.Append(" from vo_Soon_DateLink with (nolock) ");
            }
            else
            {
                v_sqlshow.Append("select * from vo_Soon_DateLink with (nolock) ");
            }

            // Conditions from the where parameters are joined with " and ". For example, two
            // conditions give " where A op 1 and B op 'x' and " before trimming.
            if (v_wherekeys.Length > 0)
            {
                v_sqlwhere.Append(" where ");
                for (int i = 0; i < v_wherekeys.Length; i++)
                {
                    CQueryWherePara v_wherepara = ParaDescription.GetWherePara(v_wherekeys[i]);
                    // ColumValue is concatenated without quoting or parameters, so the text stored
                    // by Add goes into the statement exactly as written.
                    v_sqlwhere.Append(v_wherepara.ColumName.Name + " " + ConvertClass.ConvertOperationMark(v_wherepara.Operation) + " " + v_wherepara.ColumValue + " and ");
                }
                // " and " is five characters, but only four are removed. That drops "and " and
                // leaves one trailing space, which keeps the following text separated.
                v_sqlwhere.Remove(v_sqlwhere.Length - 4, 4);
            }
            // OtherWhere is extra condition text from the base class. It is added after the built
            // conditions with " and ", or starts the where clause itself when there are none.
            if (OtherWhere.Trim() != "")
            {
                if (v_sqlwhere.Length > 0)
                {
                    v_sqlwhere.Append(" and " + OtherWhere);
                }
                else
                {
                    // Only reached when no where parameters exist, so OtherWhere becomes the whole
                    // condition.
                    v_sqlwhere.Append(" where " + OtherWhere);
                }

            }
                // The final text is select part + where part + " " + v_sort, run on the caller's
                // connection. For example: "select * from vo_Soon_DateLink with (nolock)  where ID
                // = 5  order by ID".
                DataTable ds = CSqlServerDataQueryAcess.Instance().Run(v_sqlshow.ToString() + v_sqlwhere.ToString() + " " + v_sort,v_connection);
                return ds;
            }
            /// <summary>
            /// 带分页页面
            /// </summary>
            /// <param name="v_pagesize">页面大小</param>
            /// <param name="v_pageindex">当前页面</param>
            /// <param name="v_sort">排序顺序</param>
            /// <param name="v_orderdirection">排序方式</param>
            /// <param name="o_allrecord_cnt">记录总数</param>
            /// <returns></returns>
            public override DataTable Query(int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt)
            {
                // The inner overload assigns the count again, so the value the caller sees comes
                // from Run. The connection is disposed once the page is returned.
                o_allrecord_cnt = 0;
		using(SqlConnection v_connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
                    {
                        return Query(v_pagesize,v_pageindex,v_sort,v_orderdirection,out o_allrecord_cnt,v_connection);
                    }
            }
            /// <summary>
            /// 带分页页面
            /// </summary>
            /// <param name="v_pagesize">页面大小</param>
            /// <param name="v_pageindex">当前页面</param>
            /// <param name="v_sort">排序顺序</param>
            /// <param name="v_orderdirection">排序方式</param>
            /// <param name="o_allrecord_cnt">记录总数</param>
            /// <returns></returns>
            public override DataTable Query(int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt,SqlConnection v_connection)
            {
                // An out parameter must be assigned before it can be passed by ref to Run below.
                o_allrecord_cnt = 0;
                // Adds the direction to the sort text unless it is none. For example, "SoonDate"
                // with desc becomes "SoonDate desc". Any direction other than none and desc gives
                // " asc". With none, v_sort is passed unchanged.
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

                StringBuilder v_sqlshow = new StringBuilder();//查询
                StringBuilder v_sqlwhere = new StringBuilder();
                string[] v_showkeys = ParaDescription.ShowKeys;
                string[] v_wherekeys = ParaDescription.WhereKeys;
                // Unlike the unpaged overload, this builds only the column list. "select", "from"
                // and the view name are left to Run, which receives the view name separately.
                if (v_showkeys.Length > 0)
                {
                    for (int i = 0; i < v_showkeys.Length; i++)
                    {
                        CQueryShowPara v_showpara = ParaDescription.GetShowPara(v_showkeys[i]);
                        v_sqlshow.Append(v_showpara.ColumName.Name + " as " + v_showpara.ShowColumName + ",");
                    }
                    v_sqlshow.Remove(v_sqlshow.Length - 1, 1);
                }
                else
                {
                    // With no output columns registered, the column list is just "*".
                    v_sqlshow.Append("*");
                }

                // The conditions are built without a leading "where" keyword, because Run receives
                // them as condition text only.
                if (v_wherekeys.Length > 0)
                {
                    for (int i = 0; i < v_wherekeys.Length; i++)
                    {
                        CQueryWherePara v_wherepara = ParaDescription.GetWherePara(v_wherekeys[i]);
                        v_sqlwhere.Append(v_wherepara.ColumName.Name + " " + ConvertClass.ConvertOperationMark(v_wherepara.Operation) + " " + v_wherepara.ColumValue + " and ");
                    }
                    // Removes the trailing "and " the same way as the unpaged overload, leaving
                    // one trailing space.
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
                        // With no built conditions, OtherWhere alone becomes the condition text,
                        // again without "where".
                        v_sqlwhere.Append(OtherWhere);
                    }

                }

		// Hands view name, condition text, column list, sort, page size and page index to Run on
		// the caller's connection. Run fills o_allrecord_cnt through the ref argument with the
		// total row count, alongside the DataTable holding the requested page.
		DataTable ds = CSqlServerDataQueryAcess.Instance().Run("vo_Soon_DateLink", v_sqlwhere.ToString(), v_sqlshow.ToString(), v_sort, v_pagesize, v_pageindex,v_connection, ref o_allrecord_cnt);
                return ds;
            }
            #endregion Query
    }
}
