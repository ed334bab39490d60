/*
 * Describes the columns of the TEMP_CUSTINFO view and turns a caller's chosen output columns and
 * filter conditions into SQL text that CSqlServerDataQueryAcess runs. A caller gets an object from
 * Instance(), registers output columns and conditions through the Add overloads, which store them
 * in _propertycollection, and then calls one of the Query overloads. Query reads the registered
 * keys through the inherited ParaDescription. The non-paged path builds a complete select
 * statement itself. The paged path builds only a column list and a filter fragment and passes
 * them, with the view name, to the data layer, which also reports the total row count. The static
 * column properties and the constructor's tables describe the same columns and must be kept in
 * step.
 */
using EvlaRa.DataLib;
using System;
using System.Collections;
using System.Data;
using System.Text;
namespace PelteVio.Customer
{
    public class CQueryPara_10115 : CQueryParaBase
    {
        /// <summary>
        /// Each access builds a new CTableColumn from the column name, an empty second argument,
        /// the SQL type name and a position number. The constructor's _list entry for the column
        /// repeats the same four values, so a change here must be mirrored there.
        /// </summary>
        public static CTableColumn ParentID
        {
            get
            {
				return new CTableColumn("ParentID", "", "Int", 2); 
            }
        }
        public static CTableColumn CustNo
        {
            get
            {
				return new CTableColumn("CustNo", "", "VarChar", 3); 
            }
        }
        public static CTableColumn Shortname
        {
            get
            {
				return new CTableColumn("Shortname", "", "VarChar", 4); 
            }
        }
        public static CTableColumn CustName
        {
            get
            {
				return new CTableColumn("CustName", "", "VarChar", 5); 
            }
        }
        public static CTableColumn Address
        {
            get
            {
				return new CTableColumn("Address", "", "VarChar", 6); 
            }
        }
        public static CTableColumn ZipCode
        {
            get
            {
				return new CTableColumn("ZipCode", "", "VarChar", 7); 
            }
        }
        public static CTableColumn TelNo
        {
            get
            {
				return new CTableColumn("TelNo", "", "VarChar", 8); 
            }
        }
        public static CTableColumn FaxNo
        {
            get
            {
				return new CTableColumn("FaxNo", "", "VarChar", 9); 
            }
        }
        public static CTableColumn Country
        {
            get
            {
				return new CTableColumn("Country", "", "VarChar", 10); 
            }
        }
        public static CTableColumn Province
        {
            get
            {
				return new CTableColumn("Province", "", "VarChar", 11); 
            }
        }
        public static CTableColumn City
        {
            get
            {
				return new CTableColumn("City", "", "VarChar", 12); 
            }
        }
        public static CTableColumn Continent
        {
            get
            {
				return new CTableColumn("Continent", "", "VarChar", 13); 
            }
        }
        public static CTableColumn OpenBank
        {
            get
            {
				return new CTableColumn("OpenBank", "", "VarChar", 14); 
            }
        }
        public static CTableColumn AccountNo
        {
            get
            {
				return new CTableColumn("AccountNo", "", "VarChar", 15); 
            }
        }
        public static CTableColumn CustFromSrc
        {
            get
            {
				return new CTableColumn("CustFromSrc", "", "VarChar", 16); 
            }
        }
        public static CTableColumn BussType
        {
            get
            {
				return new CTableColumn("BussType", "", "VarChar", 17); 
            }
        }
        public static CTableColumn MainProduct
        {
            get
            {
				return new CTableColumn("MainProduct", "", "VarChar", 18); 
            }
        }
        public static CTableColumn CustGrade
        {
            get
            {
				return new CTableColumn("CustGrade", "", "VarChar", 19); 
            }
        }
        public static CTableColumn CustColor
        {
            get
            {
				return new CTableColumn("CustColor", "", "Int", 20); 
            }
        }
        public static CTableColumn GroupType
        {
            get
            {
				return new CTableColumn("GroupType", "", "Int", 21); 
            }
        }
        public static CTableColumn OpCode
        {
            get
            {
				return new CTableColumn("OpCode", "", "VarChar", 22); 
            }
        }
        public static CTableColumn IsAutoNo
        {
            get
            {
				// IsAutoNo, OperPurview and Status carry the Char type name. ParentID, CustColor,
				// GroupType, CustID, ISSELECTED and GroupNo carry Int, and the rest carry VarChar.
				return new CTableColumn("IsAutoNo", "", "Char", 23); 
            }
        }
        public static CTableColumn Summary
        {
            get
            {
				return new CTableColumn("Summary", "", "VarChar", 24); 
            }
        }
        public static CTableColumn OperPurview
        {
            get
            {
				return new CTableColumn("OperPurview", "", "Char", 25); 
            }
        }
        public static CTableColumn Status
        {
            get
            {
				return new CTableColumn("Status", "", "Char", 26); 
            }
        }
        public static CTableColumn CustID
        {
            get
            {
				return new CTableColumn("CustID", "", "Int", 27); 
            }
        }
        public static CTableColumn ISSELECTED
        {
            get
            {
				return new CTableColumn("ISSELECTED", "", "Int", 28); 
            }
        }
        public static CTableColumn GroupNo
        {
            get
            {
				return new CTableColumn("GroupNo", "", "Int", 29); 
            }
        }
        #region ---------------------------------- 构造 ----------------------------------
        /// <summary>
        /// Private, so objects come only from Instance(). Each construction fills three collections
        /// keyed by column name: _arraylist keeps the declaration order, which a Hashtable does not
        /// preserve; _column_list maps each name to its display caption; and _list maps it to its
        /// CTableColumn.
        /// </summary>
        private CQueryPara_10115()
		{
			// The store that every Add overload writes its show and where parameters into.
			_propertycollection = CQueryParaCollection.Instance();
			_list = new Hashtable();
			_column_list = new Hashtable();
            _arraylist = new ArrayList();
			{
				// The view name is also kept in the inherited _viewname field. The Query methods
				// below spell TEMP_CUSTINFO literally, so renaming the view means changing it in
				// each of them too.
				string _viewname = "TEMP_CUSTINFO";
				this._viewname = _viewname;
				_arraylist.Add("ParentID");
			   // Hashtable.Add throws ArgumentException on a duplicate key, so each column name
			   // can be registered only once per construction.
			   _column_list.Add("ParentID","父节点1111");
			   _list.Add("ParentID",new CTableColumn("ParentID", "", "Int", 2)); 
				_arraylist.Add("CustNo");
			   _column_list.Add("CustNo","客户代码");
			   _list.Add("CustNo",new CTableColumn("CustNo", "", "VarChar", 3)); 
				_arraylist.Add("Shortname");
			   _column_list.Add("Shortname","客户简称");
			   _list.Add("Shortname",new CTableColumn("Shortname", "", "VarChar", 4)); 
				_arraylist.Add("CustName");
			   _column_list.Add("CustName","客户名称");
			   _list.Add("CustName",new CTableColumn("CustName", "", "VarChar", 5)); 
				_arraylist.Add("Address");
			   _column_list.Add("Address","客户地址");
			   _list.Add("Address",new CTableColumn("Address", "", "VarChar", 6)); 
				_arraylist.Add("ZipCode");
			   _column_list.Add("ZipCode","邮编");
			   _list.Add("ZipCode",new CTableColumn("ZipCode", "", "VarChar", 7)); 
				_arraylist.Add("TelNo");
			   _column_list.Add("TelNo","电话");
			   _list.Add("TelNo",new CTableColumn("TelNo", "", "VarChar", 8)); 
				_arraylist.Add("FaxNo");
			   _column_list.Add("FaxNo","传真");
			   _list.Add("FaxNo",new CTableColumn("FaxNo", "", "VarChar", 9)); 
				_arraylist.Add("Country");
			   _column_list.Add("Country","国家/地区");
			   _list.Add("Country",new CTableColumn("Country", "", "VarChar", 10)); 
				_arraylist.Add("Province");
			   _column_list.Add("Province","港口/省份");
			   _list.Add("Province",new CTableColumn("Province", "", "VarChar", 11)); 
				_arraylist.Add("City");
			   _column_list.Add("City","城市");
			   _list.Add("City",new CTableColumn("City", "", "VarChar", 12)); 
				_arraylist.Add("Continent");
			   _column_list.Add("Continent","所属地区");
			   _list.Add("Continent",new CTableColumn("Continent", "", "VarChar", 13)); 
				_arraylist.Add("OpenBank");
			   _column_list.Add("OpenBank","开户银行");
			   _list.Add("OpenBank",new CTableColumn("OpenBank", "", "VarChar", 14)); 
				_arraylist.Add("AccountNo");
			   _column_list.Add("AccountNo","银行帐户");
			   _list.Add("AccountNo",new CTableColumn("AccountNo", "", "VarChar", 15)); 
				_arraylist.Add("CustFromSrc");
			   _column_list.Add("CustFromSrc","客户来源");
			   _list.Add("CustFromSrc",new CTableColumn("CustFromSrc", "", "VarChar", 16)); 
				_arraylist.Add("BussType");
			   _column_list.Add("BussType","业务类型");
			   _list.Add("BussType",new CTableColumn("BussType", "", "VarChar", 17)); 
				_arraylist.Add("MainProduct");
			   _column_list.Add("MainProduct","主营产品");
			   _list.Add("MainProduct",new CTableColumn("MainProduct", "", "VarChar", 18)); 
				_arraylist.Add("CustGrade");
			   _column_list.Add("CustGrade","等级");
			   _list.Add("CustGrade",new CTableColumn("CustGrade", "", "VarChar", 19)); 
				_arraylist.Add("CustColor");
			   _column_list.Add("CustColor","颜色");
			   _list.Add("CustColor",new CTableColumn("CustColor", "", "Int", 20)); 
				_arraylist.Add("GroupType");
			   _column_list.Add("GroupType","客户类型");
			   _list.Add("GroupType",new CTableColumn("GroupType", "", "Int", 21)); 
				_arraylist.Add("OpCode");
			   _column_list.Add("OpCode","业务员");
			   _list.Add("OpCode",new CTableColumn("OpCode", "", "VarChar", 22)); 
				_arraylist.Add("IsAutoNo");
			   _column_list.Add("IsAutoNo","是否自动编码");
			   _list.Add("IsAutoNo",new CTableColumn("IsAutoNo", "", "Char", 23)); 
				_arraylist.Add("Summary");
			   _column_list.Add("Summary","备注");
			   _list.Add("Summary",new CTableColumn("Summary", "", "VarChar", 24)); 
				_arraylist.Add("OperPurview");
			   _column_list.Add("OperPurview","操作状态");
			   _list.Add("OperPurview",new CTableColumn("OperPurview", "", "Char", 25)); 
				_arraylist.Add("Status");
			   _column_list.Add("Status","状态");
			   _list.Add("Status",new CTableColumn("Status", "", "Char", 26)); 
				_arraylist.Add("CustID");
			   _column_list.Add("CustID","Custid");
			   _list.Add("CustID",new CTableColumn("CustID", "", "Int", 27)); 
				_arraylist.Add("ISSELECTED");
			   _column_list.Add("ISSELECTED","默认保留");
			   _list.Add("ISSELECTED",new CTableColumn("ISSELECTED", "", "Int", 28)); 
				_arraylist.Add("GroupNo");
			   // GroupNo is registered with an empty caption, unlike the other columns here.
			   _column_list.Add("GroupNo","");
			   _list.Add("GroupNo",new CTableColumn("GroupNo", "", "Int", 29)); 
		 	}
        }
        /// <summary>
        /// Returns a newly constructed object on every call rather than caching one.
        /// </summary>
        public static CQueryPara_10115 Instance()
        {
            return new CQueryPara_10115();
        }
        #endregion

        #region ---------------------------------- 方法 ----------------------------------
        /// <summary>
        /// Registers a filter condition. The column, the value text and the comparison mark are
        /// wrapped in a CQueryWherePara and stored in _propertycollection.
        /// </summary>
        public override void Add(CTableColumn v_columnname , string v_columnvalue , OperationMark v_operation)
        {
            _propertycollection.Add(CQueryWherePara.Instance(v_columnname , v_columnvalue, v_operation));
        }

        /// <summary>
        /// Same as the OperationMark overload, but takes the operator as an int. The cast does no
        /// range check, so a number outside the enum's defined members is passed through as it is.
        /// </summary>
        public override void Add(CTableColumn v_columnname, string v_columnvalue, int v_operation)
        {
            _propertycollection.Add(CQueryWherePara.Instance(v_columnname, v_columnvalue, (OperationMark)v_operation));
        }

        /// <summary>
        /// Registers an output column together with the alias in v_showcolumname. The Query methods
        /// write it as name as alias.
        /// </summary>
        public override void Add(CTableColumn v_columnname, string v_showcolumname)
        {
            _propertycollection.Add(CQueryShowPara.Instance(v_columnname , v_showcolumname));
        }

        /// <summary>
        /// Registers an output column without giving an alias here.
        /// </summary>
        public override void Add(CTableColumn v_columnname)
        {
            _propertycollection.Add(CQueryShowPara.Instance(v_columnname));
        }

        /// <summary>
        /// 查询
        /// </summary>
        /// <param name="v_sort"></param>
        /// <returns></returns>
        public override DataTable Query(string v_sort)
        {
            // Creates a SqlConnection from the environment's current connection string. The using
            // block disposes it once the inner Query returns. This method never opens the
            // connection itself.
            using (System.Data.SqlClient.SqlConnection connection = new System.Data.SqlClient.SqlConnection(EvlaRa.WebAppPlat.CEnvironment.Instance().CurrentConnectionStr))
            {
                return Query(v_sort, connection);
            }
        }

        /// <summary>
        /// 查询
        /// </summary>
        /// <param name="v_sort"></param>
        /// <param name="v_connection"></param>
        /// <returns></returns>
        public override DataTable Query(string v_sort, System.Data.SqlClient.SqlConnection v_connection)
        {
            // The statement is assembled from three strings: the select list with its from clause,
            // the where clause, and the caller's sort text.
            StringBuilder String_Show = new StringBuilder();
            StringBuilder String_Where = new StringBuilder();
            string[] List_ShowKey = ParaDescription.ShowKeys;
            string[] List_WhereKeys = ParaDescription.WhereKeys;
            // When no output columns are registered, the query selects every column of the view.
            if (List_ShowKey.Length > 0)
            {
                String_Show.Append("select ");
                for (int i = 0; i < List_ShowKey.Length; ++i)
                {
                    CQueryShowPara showPara = ParaDescription.GetShowPara(List_ShowKey[i]);
                    // Each output column is written as name as alias followed by a comma. For
                    // example, CustNo registered with alias Code appends CustNo as Code, to the
                    // builder.
                    String_Show.Append(showPara.ColumName.Name + " as " + showPara.ShowColumName+",");
                }
                // Drops the trailing comma left by the last column. At least one comma exists
                // here, because the key list is not empty.
                String_Show.Remove(String_Show.Length - 1, 1);
                // The view is read with the nolock table hint.
                String_Show.Append(" from TEMP_CUSTINFO with (nolock) ");
            }
            else
            {
                String_Show.Append("select * from TEMP_CUSTINFO with (nolock) ");
            }
            if (List_WhereKeys.Length > 0)
            {
                String_Where.Append(" where ");
                for (int i = 0; i < List_WhereKeys.Length; ++i)
                {
                    CQueryWherePara wherePara = ParaDescription.GetWherePara(List_WhereKeys[i]);
                    // Each condition is written as the column name, the operator text from
                    // ConvertOperationMark and the value, separated by spaces and followed by and.
                    // ColumValue goes in exactly as given, so string values must already carry
                    // their quotes.
                    String_Where.Append(wherePara.ColumName.Name + " " + ConvertClass.ConvertOperationMark(wherePara.Operation) + " " + wherePara.ColumValue + " and ");
                }
                // Cutting four characters removes and plus its trailing space. The space before it
                // stays, so ' where A op 1 and ' becomes ' where A op 1 '.
                String_Where.Remove(String_Where.Length - 4, 4);
            }
            // OtherWhere is free-form filter text from the base class, and it must not be null
            // because Trim is called on it. When it is not blank, it is joined with and to the
            // built conditions, or it opens the where clause itself when there are none.
            if (OtherWhere.Trim() != "")
            {
                if (String_Where.Length > 0)
                {
                    String_Where.Append(" and " + OtherWhere);
                }
                else
                {
                    String_Where.Append(" where " + OtherWhere);
                }
            }
            // The parts are concatenated with a space before v_sort, which goes in unchanged.
            // v_sort therefore has to be a complete clause, such as order by CustNo, or be empty.
            DataTable dt = DataComponent.SqlServer.CSqlServerDataQueryAcess.Instance().Run(String_Show.ToString() + String_Where.ToString() + " " + v_sort, v_connection);
            return dt;
        }

        /// <summary>
        /// 分页查询
        /// </summary>
        /// <param name="v_pagesize">页大小</param>
        /// <param name="v_pageindex">页码</param>
        /// <param name="v_sort"></param>
        /// <param name="v_orderdirection">排序方法</param>
        /// <param name="o_allrecord_cnt">总记录数</param>
        /// <returns></returns>
        public override DataTable Query(int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt)
        {
            // Assigned before the nested call; the inner overload overwrites it with the count
            // that Run reports.
            o_allrecord_cnt = 0;
            // Like the non-paged wrapper, this creates and disposes its own connection. A caller
            // that already holds a connection can use the overload that takes one.
            using (System.Data.SqlClient.SqlConnection connection = new System.Data.SqlClient.SqlConnection(EvlaRa.WebAppPlat.CEnvironment.Instance().CurrentConnectionStr))
            {
                return Query(v_pagesize , v_pageindex , v_sort , v_orderdirection , out o_allrecord_cnt , connection);
            }
        }

        /// <summary>
        /// 分页查询
        /// </summary>
        /// <param name="v_pagesize">页大小</param>
        /// <param name="v_pageindex">页码</param>
        /// <param name="v_sort"></param>
        /// <param name="v_orderdirection">排序方法</param>
        /// <param name="o_allrecord_cnt">总记录数</param>
        /// <param name="v_connection"></param>
        /// <returns></returns>
        public override DataTable Query(int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt, System.Data.SqlClient.SqlConnection v_connection)
        {
            // Must be assigned before it can be passed by ref to Run below. It stays 0 only if Run
            // leaves it unchanged.
            o_allrecord_cnt = 0;
            // Any direction other than none or desc counts as ascending. For example, v_sort
            // CustNo with desc becomes CustNo desc. With none, v_sort is passed on unchanged.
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
            // Unlike the non-paged Query, this builds only fragments, with no select, from or
            // where keywords. It hands them to the paging overload of Run together with the view
            // name.
            StringBuilder String_Show = new StringBuilder();
            StringBuilder String_Where = new StringBuilder();
            string[] List_ShowKey = ParaDescription.ShowKeys;
            string[] List_WhereKeys = ParaDescription.WhereKeys;
            if (List_ShowKey.Length > 0)
            {
                for (int i = 0; i < List_ShowKey.Length; ++i)
                {
                    CQueryShowPara showPara = ParaDescription.GetShowPara(List_ShowKey[i]);
                    String_Show.Append(showPara.ColumName.Name + " as " + showPara.ShowColumName + ",");
                }
                // Removes the comma after the last column, leaving a plain list such as CustNo as
                // Code,Shortname as Name.
                String_Show.Remove(String_Show.Length - 1, 1);
            }
            else
            {
                // An asterisk stands for all columns when none were registered.
                String_Show.Append("*");
            }
            if (List_WhereKeys.Length > 0)
            {
                for (int i = 0; i < List_WhereKeys.Length; ++i)
                {
                    CQueryWherePara wherePara = ParaDescription.GetWherePara(List_WhereKeys[i]);
                    String_Where.Append(wherePara.ColumName.Name + " " + ConvertClass.ConvertOperationMark(wherePara.Operation) + " " + wherePara.ColumValue + " and ");
                }
                // As in the non-paged path, cutting four characters removes the final and and its
                // trailing space.
                String_Where.Remove(String_Where.Length - 4, 4);
            }
            if (OtherWhere.Trim() != "")
            {
                if (String_Where.Length > 0)
                {
                    String_Where.Append(" and " + OtherWhere);
                }
                else
                {
                    // No where keyword is added, which matches the registered-condition fragment
                    // above, since that also has none. OtherWhere alone forms the filter when no
                    // conditions were registered.
                    String_Where.Append(OtherWhere);
                }
            }
            // Run receives the view name, the filter, the column list, the sort text, the page
            // size, the page index and the connection, and it fills o_allrecord_cnt through the
            // ref argument.
            DataTable dt = DataComponent.SqlServer.CSqlServerDataQueryAcess.Instance().Run("TEMP_CUSTINFO", String_Where.ToString(), String_Show.ToString(), v_sort, v_pagesize, v_pageindex, v_connection, ref o_allrecord_cnt);
			return dt;
        }
        #endregion
    }
}
