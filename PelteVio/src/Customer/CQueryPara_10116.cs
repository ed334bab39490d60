/*
 * Describes the sixteen columns of the vs_CustTypeChange view and builds queries over it from
 * registered output columns and conditions. The flow matches the customer query class: Instance()
 * creates an object, the Add overloads record show and where parameters in _propertycollection,
 * and a Query overload reads them back through ParaDescription. Query then either runs one
 * finished select statement or hands fragments to the data layer's paging routine. Column
 * positions here run from 1 to 16, and each static property must agree with the matching
 * constructor entry.
 */
using EvlaRa.DataLib;
using System;
using System.Collections;
using System.Data;
using System.Text;
namespace PelteVio.Customer
{
    public class CQueryPara_10116 : CQueryParaBase
    {
        /// <summary>
        /// Returns a fresh descriptor on every access. The name, type name and position must match
        /// the constructor's _list entry for ID.
        /// </summary>
        public static CTableColumn ID
        {
            get
            {
				return new CTableColumn("ID", "", "Int", 1); 
            }
        }
        public static CTableColumn SchemeName
        {
            get
            {
				return new CTableColumn("SchemeName", "", "VarChar", 2); 
            }
        }
        public static CTableColumn remark
        {
            get
            {
				return new CTableColumn("remark", "", "VarChar", 3); 
            }
        }
        public static CTableColumn users
        {
            get
            {
				return new CTableColumn("users", "", "VarChar", 4); 
            }
        }
        public static CTableColumn CustType
        {
            get
            {
				return new CTableColumn("CustType", "", "Int", 5); 
            }
        }
        public static CTableColumn DateInterval
        {
            get
            {
				return new CTableColumn("DateInterval", "", "VarChar", 6); 
            }
        }
        public static CTableColumn DateDelay
        {
            get
            {
				return new CTableColumn("DateDelay", "", "VarChar", 7); 
            }
        }
        public static CTableColumn status
        {
            get
            {
				return new CTableColumn("status", "", "Char", 8); 
            }
        }
        /// <summary>
        /// UserName is given the same display caption as users in the constructor, so the two
        /// columns are told apart only by their keys.
        /// </summary>
        public static CTableColumn UserName
        {
            get
            {
				return new CTableColumn("UserName", "", "VarChar", 9); 
            }
        }
        public static CTableColumn DateRecInteval
        {
            get
            {
				return new CTableColumn("DateRecInteval", "", "VarChar", 10); 
            }
        }
        public static CTableColumn DateSendInteval
        {
            get
            {
				return new CTableColumn("DateSendInteval", "", "VarChar", 11); 
            }
        }
        public static CTableColumn SortID
        {
            get
            {
				return new CTableColumn("SortID", "", "Int", 12); 
            }
        }
        public static CTableColumn CreateTime
        {
            get
            {
				// CreateTime and EditTime are the only columns declared with the DateTime type
				// name. Values compared against them still go into SQL as plain text.
				return new CTableColumn("CreateTime", "", "DateTime", 13); 
            }
        }
        public static CTableColumn CreateOpCode
        {
            get
            {
				return new CTableColumn("CreateOpCode", "", "VarChar", 14); 
            }
        }
        public static CTableColumn EditTime
        {
            get
            {
				return new CTableColumn("EditTime", "", "DateTime", 15); 
            }
        }
        public static CTableColumn EditOpCode
        {
            get
            {
				return new CTableColumn("EditOpCode", "", "VarChar", 16); 
            }
        }
        #region ---------------------------------- 构造 ----------------------------------
        /// <summary>
        /// Fills three collections keyed by column name: _arraylist keeps declaration order,
        /// _column_list holds captions, and _list holds descriptors. A Hashtable does not keep
        /// insertion order, so ordered access depends on _arraylist.
        /// </summary>
        private CQueryPara_10116()
		{
			_propertycollection = CQueryParaCollection.Instance();
			_list = new Hashtable();
			_column_list = new Hashtable();
            _arraylist = new ArrayList();
			{
				// The name stored in _viewname must stay equal to the literal vs_CustTypeChange
				// used in each Query method below.
				string _viewname = "vs_CustTypeChange";
				this._viewname = _viewname;
				_arraylist.Add("ID");
			   // A repeated key would make Hashtable.Add throw, so every column appears exactly
			   // once in these tables.
			   _column_list.Add("ID","ID");
			   _list.Add("ID",new CTableColumn("ID", "", "Int", 1)); 
				_arraylist.Add("SchemeName");
			   _column_list.Add("SchemeName","方案名称");
			   _list.Add("SchemeName",new CTableColumn("SchemeName", "", "VarChar", 2)); 
				_arraylist.Add("remark");
			   _column_list.Add("remark","备注");
			   _list.Add("remark",new CTableColumn("remark", "", "VarChar", 3)); 
				_arraylist.Add("users");
			   _column_list.Add("users","所属人员");
			   _list.Add("users",new CTableColumn("users", "", "VarChar", 4)); 
				_arraylist.Add("CustType");
			   _column_list.Add("CustType","客户类型");
			   _list.Add("CustType",new CTableColumn("CustType", "", "Int", 5)); 
				_arraylist.Add("DateInterval");
			   _column_list.Add("DateInterval","日期区间");
			   _list.Add("DateInterval",new CTableColumn("DateInterval", "", "VarChar", 6)); 
				_arraylist.Add("DateDelay");
			   _column_list.Add("DateDelay","延期执行");
			   _list.Add("DateDelay",new CTableColumn("DateDelay", "", "VarChar", 7)); 
				_arraylist.Add("status");
			   _column_list.Add("status","是否启用");
			   _list.Add("status",new CTableColumn("status", "", "Char", 8)); 
				_arraylist.Add("UserName");
			   _column_list.Add("UserName","所属人员");
			   _list.Add("UserName",new CTableColumn("UserName", "", "VarChar", 9)); 
				_arraylist.Add("DateRecInteval");
			   _column_list.Add("DateRecInteval","邮件未收到天数");
			   _list.Add("DateRecInteval",new CTableColumn("DateRecInteval", "", "VarChar", 10)); 
				_arraylist.Add("DateSendInteval");
			   _column_list.Add("DateSendInteval","邮件未发出天数");
			   _list.Add("DateSendInteval",new CTableColumn("DateSendInteval", "", "VarChar", 11)); 
				_arraylist.Add("SortID");
			   _column_list.Add("SortID","序号");
			   _list.Add("SortID",new CTableColumn("SortID", "", "Int", 12)); 
				_arraylist.Add("CreateTime");
			   _column_list.Add("CreateTime","创建时间");
			   _list.Add("CreateTime",new CTableColumn("CreateTime", "", "DateTime", 13)); 
				_arraylist.Add("CreateOpCode");
			   _column_list.Add("CreateOpCode","创建人");
			   _list.Add("CreateOpCode",new CTableColumn("CreateOpCode", "", "VarChar", 14)); 
				_arraylist.Add("EditTime");
			   _column_list.Add("EditTime","最后编辑时间");
			   _list.Add("EditTime",new CTableColumn("EditTime", "", "DateTime", 15)); 
				_arraylist.Add("EditOpCode");
			   _column_list.Add("EditOpCode","最后编辑人");
			   _list.Add("EditOpCode",new CTableColumn("EditOpCode", "", "VarChar", 16)); 
		 	}
        }
        /// <summary>
        /// Each call constructs and returns a new object.
        /// </summary>
        public static CQueryPara_10116 Instance()
        {
            return new CQueryPara_10116();
        }
        #endregion

        #region ---------------------------------- 方法 ----------------------------------
        /// <summary>
        /// Wraps column, value and operator in a CQueryWherePara and stores it as a filter
        /// condition.
        /// </summary>
        public override void Add(CTableColumn v_columnname , string v_columnvalue , OperationMark v_operation)
        {
            _propertycollection.Add(CQueryWherePara.Instance(v_columnname , v_columnvalue, v_operation));
        }

        /// <summary>
        /// Takes the operator as an int and casts it to OperationMark without checking that the
        /// number names a defined member.
        /// </summary>
        public override void Add(CTableColumn v_columnname, string v_columnvalue, int v_operation)
        {
            _propertycollection.Add(CQueryWherePara.Instance(v_columnname, v_columnvalue, (OperationMark)v_operation));
        }

        /// <summary>
        /// Stores an output column with the alias given in v_showcolumname.
        /// </summary>
        public override void Add(CTableColumn v_columnname, string v_showcolumname)
        {
            _propertycollection.Add(CQueryShowPara.Instance(v_columnname , v_showcolumname));
        }

        /// <summary>
        /// Stores an output column without naming an alias here.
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
            // The connection comes from the environment's current connection string and is
            // disposed when the using block ends.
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
            // One finished statement is built: the select list plus from, the where clause, then
            // the raw sort text.
            StringBuilder String_Show = new StringBuilder();
            StringBuilder String_Where = new StringBuilder();
            string[] List_ShowKey = ParaDescription.ShowKeys;
            string[] List_WhereKeys = ParaDescription.WhereKeys;
            if (List_ShowKey.Length > 0)
            {
                String_Show.Append("select ");
                for (int i = 0; i < List_ShowKey.Length; ++i)
                {
                    CQueryShowPara showPara = ParaDescription.GetShowPara(List_ShowKey[i]);
                    // Appends name as alias and a comma for each registered output column,
                    // following the key order ParaDescription returns.
                    String_Show.Append(showPara.ColumName.Name + " as " + showPara.ShowColumName+",");
                }
                // Strips the final comma; the non-empty key list guarantees that one exists.
                String_Show.Remove(String_Show.Length - 1, 1);
                String_Show.Append(" from vs_CustTypeChange with (nolock) ");
            }
            else
            {
                // With no registered output columns, every column of the view is selected.
                String_Show.Append("select * from vs_CustTypeChange with (nolock) ");
            }
            if (List_WhereKeys.Length > 0)
            {
                String_Where.Append(" where ");
                for (int i = 0; i < List_WhereKeys.Length; ++i)
                {
                    CQueryWherePara wherePara = ParaDescription.GetWherePara(List_WhereKeys[i]);
                    // Writes column, operator text and value with and after each one. The value is
                    // inserted as given, so any quoting is the caller's job.
                    String_Where.Append(wherePara.ColumName.Name + " " + ConvertClass.ConvertOperationMark(wherePara.Operation) + " " + wherePara.ColumValue + " and ");
                }
                // Cutting the last four characters removes the trailing and and its following
                // space.
                String_Where.Remove(String_Where.Length - 4, 4);
            }
            // Trim requires OtherWhere to be non-null. Blank text adds nothing, while other text
            // is appended after and, or after where when there are no conditions.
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
            // v_sort follows a single space unchanged, so it must be a full clause such as order
            // by SortID, or empty.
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
            // Assigned so the out parameter is set; the nested call replaces it.
            o_allrecord_cnt = 0;
            // Builds and disposes a connection just for this call.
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
            // Required before the ref pass to Run below; it remains 0 if Run does not change it.
            o_allrecord_cnt = 0;
            // desc appends desc, none leaves v_sort alone, and any other value appends asc. For
            // example, SortID with asc becomes SortID asc.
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
            // The paged path produces bare fragments: a column list without select or from, and a
            // filter without where.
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
                String_Show.Remove(String_Show.Length - 1, 1);
            }
            else
            {
                // An asterisk selects all columns when none were registered.
                String_Show.Append("*");
            }
            if (List_WhereKeys.Length > 0)
            {
                for (int i = 0; i < List_WhereKeys.Length; ++i)
                {
                    CQueryWherePara wherePara = ParaDescription.GetWherePara(List_WhereKeys[i]);
                    String_Where.Append(wherePara.ColumName.Name + " " + ConvertClass.ConvertOperationMark(wherePara.Operation) + " " + wherePara.ColumValue + " and ");
                }
                // Drops the last and plus its trailing space, as the non-paged path does.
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
                    // OtherWhere is appended without a where keyword, matching the bare filter
                    // fragment built above.
                    String_Where.Append(OtherWhere);
                }
            }
            // The view name, filter, columns, sort, page size, page index and connection go to
            // Run, which returns the page and sets o_allrecord_cnt by ref.
            DataTable dt = DataComponent.SqlServer.CSqlServerDataQueryAcess.Instance().Run("vs_CustTypeChange", String_Where.ToString(), String_Show.ToString(), v_sort, v_pagesize, v_pageindex, v_connection, ref o_allrecord_cnt);
			return dt;
        }
        #endregion
    }
}
