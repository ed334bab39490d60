/*
 * Builds and runs SELECT queries against StatisticsItem through a parameter object that callers
 * fill before querying. The private constructor registers each of the fifteen columns in three
 * parallel collections keyed by column name, and the static properties hand out matching column
 * descriptors for callers to pass into the Add overloads. Add records either a filter condition or
 * a displayed column in a shared parameter collection. Query reads these back through
 * ParaDescription, concatenates a select list and where clause, appends any OtherWhere text and
 * hands the result to the SQL Server data access layer, as a full statement or as separate pieces
 * for paging. The expected order is Instance, then Add calls, then one Query call.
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
	public class CQueryPara_250095:CQueryParaBase
	{
        /// <summary>
        /// Each static property below builds a new CTableColumn on every read: the column name, an
        /// empty second argument, the SQL type name and the same ordinal the constructor registers.
        /// Callers therefore get a fresh descriptor each time, not a shared one.
        /// </summary>
        public static CTableColumn ID
        {
            get
            {
                return new CTableColumn("ID", "", "Int", 1);
            }
        }
        public static CTableColumn ModuleID
        {
            get
            {
                return new CTableColumn("ModuleID", "", "Int", 2);
            }
        }
        public static CTableColumn ItemGroupName
        {
            get
            {
                return new CTableColumn("ItemGroupName", "", "VarChar", 3);
            }
        }
        public static CTableColumn StatItemName
        {
            get
            {
                return new CTableColumn("StatItemName", "", "VarChar", 4);
            }
        }
        public static CTableColumn ProcedureName
        {
            get
            {
                return new CTableColumn("ProcedureName", "", "VarChar", 5);
            }
        }
        public static CTableColumn DetailProcedureName
        {
            get
            {
                return new CTableColumn("DetailProcedureName", "", "VarChar", 6);
            }
        }
        public static CTableColumn DisplayMode
        {
            get
            {
                return new CTableColumn("DisplayMode", "", "Int", 7);
            }
        }
        public static CTableColumn SerialX
        {
            get
            {
                return new CTableColumn("SerialX", "", "VarChar", 8);
            }
        }
        public static CTableColumn SerialY
        {
            get
            {
                return new CTableColumn("SerialY", "", "VarChar", 9);
            }
        }
        public static CTableColumn CellFieldName
        {
            get
            {
                return new CTableColumn("CellFieldName", "", "VarChar", 10);
            }
        }
        public static CTableColumn CellFieldLength
        {
            get
            {
                return new CTableColumn("CellFieldLength", "", "Int", 11);
            }
        }
        public static CTableColumn DetailProcType
        {
            get
            {
                return new CTableColumn("DetailProcType", "", "Char", 12);
            }
        }
        public static CTableColumn Memo
        {
            get
            {
                return new CTableColumn("Memo", "", "VarChar", 13);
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

        /// <summary>
        /// The constructor is private, so objects come only from Instance. For each column, the
        /// name goes into _arraylist to keep registration order, into _column_list mapped to its
        /// display caption, and into _list mapped to a descriptor that mirrors the static property.
        /// Hashtable.Add throws ArgumentException on a repeated key, so registering a column name
        /// twice makes construction fail.
        /// </summary>
        private CQueryPara_250095() 
        {
            _propertycollection=CQueryParaCollection.Instance();
            _list=new Hashtable();
            _column_list=new Hashtable();
            _arraylist=new ArrayList();
			// This is the same table name that the Query methods write literally into their SQL.
			_viewname="StatisticsItem";
            _arraylist.Add("ID");
            _column_list.Add("ID","ID");
            _list.Add("ID",new CTableColumn("ID","","Int",1));
            _arraylist.Add("ModuleID");
            _column_list.Add("ModuleID","模块ID");
            _list.Add("ModuleID",new CTableColumn("ModuleID","","Int",2));
            _arraylist.Add("ItemGroupName");
            _column_list.Add("ItemGroupName","项目分类");
            _list.Add("ItemGroupName",new CTableColumn("ItemGroupName","","VarChar",3));
            _arraylist.Add("StatItemName");
            _column_list.Add("StatItemName","项目名称");
            _list.Add("StatItemName",new CTableColumn("StatItemName","","VarChar",4));
            _arraylist.Add("ProcedureName");
            _column_list.Add("ProcedureName","存储过程名称");
            _list.Add("ProcedureName",new CTableColumn("ProcedureName","","VarChar",5));
            _arraylist.Add("DetailProcedureName");
            _column_list.Add("DetailProcedureName","明细存储过程名称");
            _list.Add("DetailProcedureName",new CTableColumn("DetailProcedureName","","VarChar",6));
            _arraylist.Add("DisplayMode");
            _column_list.Add("DisplayMode","显示模式");
            _list.Add("DisplayMode",new CTableColumn("DisplayMode","","Int",7));
            _arraylist.Add("SerialX");
            _column_list.Add("SerialX","X轴字段");
            _list.Add("SerialX",new CTableColumn("SerialX","","VarChar",8));
            _arraylist.Add("SerialY");
            _column_list.Add("SerialY","Y轴字段");
            _list.Add("SerialY",new CTableColumn("SerialY","","VarChar",9));
            _arraylist.Add("CellFieldName");
            _column_list.Add("CellFieldName","单元格字段名称");
            _list.Add("CellFieldName",new CTableColumn("CellFieldName","","VarChar",10));
            _arraylist.Add("CellFieldLength");
            _column_list.Add("CellFieldLength","单元格字段长度");
            _list.Add("CellFieldLength",new CTableColumn("CellFieldLength","","Int",11));
            _arraylist.Add("DetailProcType");
            _column_list.Add("DetailProcType","双击类型");
            _list.Add("DetailProcType",new CTableColumn("DetailProcType","","Char",12));
            _arraylist.Add("Memo");
            _column_list.Add("Memo","说明");
            _list.Add("Memo",new CTableColumn("Memo","","VarChar",13));
            _arraylist.Add("SortID");
            _column_list.Add("SortID","排序号");
            _list.Add("SortID",new CTableColumn("SortID","","Int",14));
            _arraylist.Add("Status");
            _column_list.Add("Status","状态");
            _list.Add("Status",new CTableColumn("Status","","Char",15));
        }
        /// <summary>
        /// Each call constructs a new object, so Add calls made on one object are not seen by
        /// another.
        /// </summary>
        public static CQueryPara_250095 Instance()
        {
            return new CQueryPara_250095();
        }
        /// <summary>
        /// Records a filter condition made of a column, a value and a comparison operator. Query
        /// later emits it as "Name op Value" with the value text inserted verbatim, so any quoting
        /// a string literal needs must already be part of v_columnvalue.
        /// </summary>
        public override void Add(CTableColumn v_columnname, string v_columnvalue, OperationMark v_operation)
        {
            _propertycollection.Add(CQueryWherePara.Instance(v_columnname, v_columnvalue, v_operation));
        }
        /// <summary>
        /// Same as the overload above, but the operator arrives as an int and is cast to
        /// OperationMark. C# does not check such casts, so an int that matches no member still
        /// passes through.
        /// </summary>
        public override void Add(CTableColumn v_columnname, string v_columnvalue, int v_operation)
        {
            _propertycollection.Add(CQueryWherePara.Instance(v_columnname, v_columnvalue, (OperationMark)v_operation));
        }
        /// <summary>
        /// Records a column to display under v_showcolumname; Query emits it as "Name as Caption",
        /// so the caption has to be usable as a SQL alias.
        /// </summary>
        public override void Add(CTableColumn v_columnname, string v_showcolumname)
        {
            _propertycollection.Add(CQueryShowPara.Instance(v_columnname, v_showcolumname));
        }
        /// <summary>
        /// Records a column to display without an explicit caption; Query uses whatever
        /// ShowColumName CQueryShowPara.Instance assigns.
        /// </summary>
        public override void Add(CTableColumn v_columnname)
        {
            _propertycollection.Add(CQueryShowPara.Instance(v_columnname));
        }
        /// <summary>
        /// Creates a connection from CEnvironment's current connection string and delegates to the
        /// overload below. The using block disposes the connection once that call has returned its
        /// DataTable.
        /// </summary>
        public override DataTable Query(string v_sort)
        {
            using (SqlConnection sqlconnection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                return Query(v_sort, sqlconnection);
            }
        }
        /// <summary>
        /// Assembles one complete statement. Show columns become "select A as X,B as Y from
        /// StatisticsItem with (nolock) ", and with none registered the query selects *. Where keys
        /// become " where A op v1 and B op v2 ". v_sort is appended after a single space unchanged,
        /// so it must be empty or a whole clause such as "order by SortID".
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
				// Drops the trailing comma the loop leaves, so "ID as ID,SortID as S," becomes "ID
				// as ID,SortID as S".
				v_select.Remove(v_select.Length-1,1);
                // with (nolock) reads without taking shared locks, so the returned rows can
                // include uncommitted changes.
                v_select.Append(" from StatisticsItem with (nolock) ");
			}
			else
			{
                v_select.Append("select * from StatisticsItem with (nolock) ");
			}
			if (v_wherekeys.Length>0)
			{
				v_where.Append(" where ");
				for (int j=0;j<v_wherekeys.Length;j++)
				{
					CQueryWherePara v_wherepara=ParaDescription.GetWherePara(v_wherekeys[j]);
					v_where.Append(v_wherepara.ColumName.Name+" "+ConvertClass.ConvertOperationMark(v_wherepara.Operation)+" "+v_wherepara.ColumValue+" and ");
				}
				// Each condition ends with " and " (five characters). Removing the last four takes
				// off "and " and leaves one space, so " where ID = 5 and " becomes " where ID = 5
				// ".
				v_where.Remove(v_where.Length-4,4);
			}
            // OtherWhere is raw SQL text. It is joined to generated conditions with " and " or
            // starts the where clause itself when there are none, and whitespace-only text is
            // ignored.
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
			// The statement is the select part, then the where part, then a space, then v_sort.
			DataTable o_table=CSqlServerDataQueryAcess.Instance().Run(
				v_select.ToString()+v_where.ToString()+" "+v_sort,
				v_connection);
			return o_table;
		}
        /// <summary>
        /// C# requires the out value to be assigned before any return, so it is zeroed here; the
        /// overload below sets the real count. The connection is handled as in the unpaged wrapper.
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
        /// The paged form passes the table name, where text, select list, sort, page size and page
        /// index to Run as separate arguments. Unlike the unpaged form, none of these pieces
        /// carries the select, from or where keyword. The total row count comes back through the
        /// ref argument, which starts at 0.
        /// </summary>
        public override DataTable Query(int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt, SqlConnection v_connection)
        {
            o_allrecord_cnt = 0;
            // A direction is appended only when it is not none. For example, "SortID" with desc
            // becomes "SortID desc", and any other non-none value gives "SortID asc". Here v_sort
            // is therefore a sort expression without order by.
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
				// With no show columns registered, the select list is just "*".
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
                    // Without generated conditions, OtherWhere becomes the entire where text,
                    // again without the keyword.
                    v_where.Append(OtherWhere);
                }
            }
            DataTable o_table = CSqlServerDataQueryAcess.Instance().Run("StatisticsItem", v_where.ToString(), v_select.ToString(), v_sort, v_pagesize, v_pageindex, v_connection, ref o_allrecord_cnt);
            return o_table;
		}
   }
   
}
