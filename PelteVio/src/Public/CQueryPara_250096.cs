/*
 * Builds and runs SELECT queries against StatQueryFields using the same pattern as the
 * StatisticsItem query class, with thirteen registered columns. Callers get a fresh object from
 * Instance, add filter conditions or display columns with the Add overloads, then call Query once.
 * Query pulls those entries back through ParaDescription, turns them into a select list and a
 * where clause, merges OtherWhere, and passes the text to CSqlServerDataQueryAcess. It can run
 * either a single full statement or a paged query that also reports the total row count.
 */
using System;
using System.Data.SqlClient;
using System.Data;
using System.Text;
using DataComponent;
using DataComponent.SqlServer;
using EvlaRa.DataLib;
using System.Collections;
using EvlaRa.WebAppPlat;


namespace PelteVio.Public
{	
	public class CQueryPara_250096:CQueryParaBase
	{
        /// <summary>
        /// Each property returns a newly constructed descriptor on every read, carrying the name,
        /// SQL type name and ordinal that the constructor registers for the same column.
        /// </summary>
        public static CTableColumn ID
        {
            get
            {
                return new CTableColumn("ID", "", "Int", 1);
            }
        }
        public static CTableColumn StatItemID
        {
            get
            {
                return new CTableColumn("StatItemID", "", "Int", 2);
            }
        }
        public static CTableColumn FieldName
        {
            get
            {
                return new CTableColumn("FieldName", "", "VarChar", 3);
            }
        }
        public static CTableColumn FieldDesc
        {
            get
            {
                return new CTableColumn("FieldDesc", "", "VarChar", 4);
            }
        }
        public static CTableColumn FieldType
        {
            get
            {
                return new CTableColumn("FieldType", "", "VarChar", 5);
            }
        }
        public static CTableColumn FieldLength
        {
            get
            {
                return new CTableColumn("FieldLength", "", "Int", 6);
            }
        }
        public static CTableColumn FieldDecimalPlace
        {
            get
            {
                return new CTableColumn("FieldDecimalPlace", "", "Int", 7);
            }
        }
        public static CTableColumn DictName
        {
            get
            {
                return new CTableColumn("DictName", "", "VarChar", 10);
            }
        }
        public static CTableColumn DisplayMode
        {
            get
            {
                return new CTableColumn("DisplayMode", "", "Int", 11);
            }
        }
        public static CTableColumn SelectMode
        {
            get
            {
                return new CTableColumn("SelectMode", "", "Int", 12);
            }
        }
        public static CTableColumn SortID
        {
            get
            {
                return new CTableColumn("SortID", "", "Int", 13);
            }
        }
        public static CTableColumn DefValue
        {
            get
            {
                return new CTableColumn("DefValue", "", "VarChar", 13);
            }
        }
        public static CTableColumn Status
        {
            get
            {
                return new CTableColumn("Status", "", "Char", 14);
            }
        }

        /// <summary>
        /// The constructor fills three collections per column: _arraylist keeps registration order,
        /// _column_list maps the name to its display caption, and _list maps it to a CTableColumn.
        /// A repeated name would make Hashtable.Add throw ArgumentException during construction.
        /// </summary>
        private CQueryPara_250096() 
        {
            _propertycollection=CQueryParaCollection.Instance();
            _list=new Hashtable();
            _column_list=new Hashtable();
            _arraylist=new ArrayList();
			// Query writes this table name into its SQL directly, so changing _viewname alone does
			// not change what is queried.
			_viewname="StatQueryFields";
            _arraylist.Add("ID");
            _column_list.Add("ID","ID");
            _list.Add("ID",new CTableColumn("ID","","Int",1));
            _arraylist.Add("StatItemID");
            _column_list.Add("StatItemID","统计项目ID");
            _list.Add("StatItemID",new CTableColumn("StatItemID","","Int",2));
            _arraylist.Add("FieldName");
            _column_list.Add("FieldName","字段名称");
            _list.Add("FieldName",new CTableColumn("FieldName","","VarChar",3));
            _arraylist.Add("FieldDesc");
            _column_list.Add("FieldDesc","字段描述");
            _list.Add("FieldDesc",new CTableColumn("FieldDesc","","VarChar",4));
            _arraylist.Add("FieldType");
            _column_list.Add("FieldType","字段类型");
            _list.Add("FieldType",new CTableColumn("FieldType","","VarChar",5));
            _arraylist.Add("FieldLength");
            _column_list.Add("FieldLength","字段长度");
            _list.Add("FieldLength",new CTableColumn("FieldLength","","Int",6));
            _arraylist.Add("FieldDecimalPlace");
            _column_list.Add("FieldDecimalPlace","小数位数");
            _list.Add("FieldDecimalPlace",new CTableColumn("FieldDecimalPlace","","Int",7));
            _arraylist.Add("DictName");
            _column_list.Add("DictName","字典名称");
            _list.Add("DictName",new CTableColumn("DictName","","VarChar",10));
            _arraylist.Add("DisplayMode");
            _column_list.Add("DisplayMode","显示模式");
            _list.Add("DisplayMode",new CTableColumn("DisplayMode","","Int",11));
            _arraylist.Add("SelectMode");
            _column_list.Add("SelectMode","选择模式");
            _list.Add("SelectMode",new CTableColumn("SelectMode","","Int",12));
            _arraylist.Add("SortID");
            _column_list.Add("SortID","排序号");
            _list.Add("SortID",new CTableColumn("SortID","","Int",13));
            _arraylist.Add("DefValue");
            _column_list.Add("DefValue","默认值");
            _list.Add("DefValue",new CTableColumn("DefValue","","VarChar",13));
            _arraylist.Add("Status");
            _column_list.Add("Status","状态");
            _list.Add("Status",new CTableColumn("Status","","Char",14));
        }
        /// <summary>
        /// Each call returns a new object, so parameters added on one do not appear on another.
        /// </summary>
        public static CQueryPara_250096 Instance()
        {
            return new CQueryPara_250096();
        }
        /// <summary>
        /// Records a condition that Query emits as "Name op Value". The value string is placed into
        /// the SQL as given, so string values must include their own quotes.
        /// </summary>
        public override void Add(CTableColumn v_columnname, string v_columnvalue, OperationMark v_operation)
        {
            _propertycollection.Add(CQueryWherePara.Instance(v_columnname, v_columnvalue, v_operation));
        }
        /// <summary>
        /// Casts the int straight to OperationMark without checking it against the defined members,
        /// then records the condition like the overload above.
        /// </summary>
        public override void Add(CTableColumn v_columnname, string v_columnvalue, int v_operation)
        {
            _propertycollection.Add(CQueryWherePara.Instance(v_columnname, v_columnvalue, (OperationMark)v_operation));
        }
        /// <summary>
        /// Records a displayed column; v_showcolumname ends up after "as" in the select list and
        /// must be a usable alias.
        /// </summary>
        public override void Add(CTableColumn v_columnname, string v_showcolumname)
        {
            _propertycollection.Add(CQueryShowPara.Instance(v_columnname, v_showcolumname));
        }
        /// <summary>
        /// Records a displayed column whose caption is left to CQueryShowPara.Instance.
        /// </summary>
        public override void Add(CTableColumn v_columnname)
        {
            _propertycollection.Add(CQueryShowPara.Instance(v_columnname));
        }
        /// <summary>
        /// Opens a scoped connection from the current environment and disposes it after the
        /// delegated Query has returned.
        /// </summary>
        public override DataTable Query(string v_sort)
        {
            using (SqlConnection sqlconnection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                return Query(v_sort, sqlconnection);
            }
        }
        /// <summary>
        /// Produces "select ... from StatQueryFields with (nolock) " plus an optional where clause
        /// plus v_sort. With no show keys the query selects *. v_sort is appended unchanged, so it
        /// needs its own order by keyword, e.g. "order by SortID".
        /// </summary>
        public override DataTable Query(string v_sort, SqlConnection v_connection)
        {
            StringBuilder v_select = new StringBuilder();
            StringBuilder v_where = new StringBuilder();
			string[] v_showkeys=ParaDescription.ShowKeys;
            string[] v_wherekeys = ParaDescription.WhereKeys;
			if (v_showkeys.Length>0)
			{
				v_select.Append("select ");
				for (int i=0;i<v_showkeys.Length;i++)
				{
					CQueryShowPara v_showpara=ParaDescription.GetShowPara(v_showkeys[i]);
					v_select.Append(v_showpara.ColumName.Name+" as "+v_showpara.ShowColumName+",");
				}
				// Removes the final comma, so "FieldName as F,SortID as S," becomes "FieldName as
				// F,SortID as S".
				v_select.Remove(v_select.Length-1,1);
                v_select.Append(" from StatQueryFields with (nolock) ");
			}
			else
			{
                v_select.Append("select * from StatQueryFields with (nolock) ");
			}
			if (v_wherekeys.Length>0)
			{
				v_where.Append(" where ");
				for (int j=0;j<v_wherekeys.Length;j++)
				{
					CQueryWherePara v_wherepara=ParaDescription.GetWherePara(v_wherekeys[j]);
					v_where.Append(v_wherepara.ColumName.Name+" "+ConvertClass.ConvertOperationMark(v_wherepara.Operation)+" "+v_wherepara.ColumValue+" and ");
				}
				// Strips "and " from the last " and ", leaving a trailing space, so " where
				// StatItemID = 3 and " becomes " where StatItemID = 3 ".
				v_where.Remove(v_where.Length-4,4);
			}
            // OtherWhere is appended as raw SQL: after the generated conditions with " and ", or
            // as the whole clause with " where " when there are none. Whitespace-only text adds
            // nothing.
            if (OtherWhere.Trim() != "")
            {
                if (v_where.Length > 0)
                {
                    v_where.Append(" and " + OtherWhere);
                }
                else
                {
                    v_where.Append(" where " + OtherWhere);
                }
            }
			DataTable o_table=CSqlServerDataQueryAcess.Instance().Run(
				v_select.ToString()+v_where.ToString()+" "+v_sort,
				v_connection);
			return o_table;
		}
        /// <summary>
        /// The out count is zeroed to satisfy C# definite assignment, then overwritten by the
        /// connection-taking overload.
        /// </summary>
        public override DataTable Query(int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt)
        {
            o_allrecord_cnt = 0;
            using (SqlConnection sqlconnection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                return Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt, sqlconnection);
            }
        }
        /// <summary>
        /// The select list and where text are sent to Run separately, without the select, from or
        /// where keywords, together with the page size, page index and sort. The total row count
        /// returns through the ref argument.
        /// </summary>
        public override DataTable Query(int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt, SqlConnection v_connection)
        {
            o_allrecord_cnt = 0;
            // v_sort gains " desc" for desc and " asc" for any other direction except none, so
            // "SortID" becomes "SortID asc".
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
            StringBuilder v_select = new StringBuilder();
            StringBuilder v_where = new StringBuilder();
			string[] v_showkeys=ParaDescription.ShowKeys;
            string[] v_wherekeys = ParaDescription.WhereKeys;
			if (v_showkeys.Length>0)
			{
                for (int i = 0; i < v_showkeys.Length; i++)
				{
					CQueryShowPara v_showpara=ParaDescription.GetShowPara(v_showkeys[i]);
					v_select.Append(v_showpara.ColumName.Name+" as "+v_showpara.ShowColumName+",");
				}
				v_select.Remove(v_select.Length-1,1);
			}
			else
			{
				// A bare "*" stands in for the select list when no display columns were added.
				v_select.Append("*");
			}
			if (v_wherekeys.Length>0)
			{
                for (int j = 0; j < v_wherekeys.Length; j++)
				{
					CQueryWherePara v_wherepara=ParaDescription.GetWherePara(v_wherekeys[j]);
					v_where.Append(v_wherepara.ColumName.Name+" "+ConvertClass.ConvertOperationMark(v_wherepara.Operation)+" "+v_wherepara.ColumValue+" and ");
				}
				v_where.Remove(v_where.Length-4,4);
			}
            if (OtherWhere.Trim() != "")
            {
                if (v_where.Length > 0)
                {
                    v_where.Append(" and " + OtherWhere);
                }
                else
                {
                    // OtherWhere alone forms the where text here, since the keyword is not written
                    // in the paged form.
                    v_where.Append(OtherWhere);
                }
            }
            DataTable o_table = CSqlServerDataQueryAcess.Instance().Run("StatQueryFields", v_where.ToString(), v_select.ToString(), v_sort, v_pagesize, v_pageindex, v_connection, ref o_allrecord_cnt);
            return o_table;
		}
   }
   
}
