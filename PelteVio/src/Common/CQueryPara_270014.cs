/*
 * Describes the columns of the v_ProfitItems view and turns criteria collected through the Add
 * overloads into SQL Server queries that return a DataTable. Callers read a static property to get
 * a column descriptor and pass it to Add. Add stores either a select-list entry or a where
 * condition in _propertycollection, and the Query overloads read those entries back when they
 * build the statement. The Query overloads without a connection argument create a SqlConnection
 * from the environment's current connection string and delegate to the overload that takes one.
 * The paged variant hands separate clause fragments to a different Run overload instead of
 * assembling a full statement.
 */
using System;
using System.Data;

namespace PelteVio.Common
{
    /// <summary>
    /// CQueryPara_270014 에 대한 요약 설명입니다.
    /// 项目设置
    /// </summary>	
    public class CQueryPara_270014 : EvlaRa.DataLib.CQueryParaBase
    {
        /// <summary>
        /// Each property builds a new CTableColumn on every read, from the column name, an empty
        /// second argument, a SQL type name and an ordinal. The returned object is what callers
        /// pass to Add to name a column.
        /// </summary>
        public static EvlaRa.DataLib.CTableColumn ProfitKind{get{return new EvlaRa.DataLib.CTableColumn("ProfitKind","","Int",1);}}
        public static EvlaRa.DataLib.CTableColumn ItemClass{get{return new EvlaRa.DataLib.CTableColumn("ItemClass","","Int",2);}}
        public static EvlaRa.DataLib.CTableColumn ProfitItemID{get{return new EvlaRa.DataLib.CTableColumn("ProfitItemID","","Int",3);}}
        public static EvlaRa.DataLib.CTableColumn ParentID{get{return new EvlaRa.DataLib.CTableColumn("ParentID","","Int",4);}}
        public static EvlaRa.DataLib.CTableColumn ItemNo{get{return new EvlaRa.DataLib.CTableColumn("ItemNo","","VarChar",5);}}
        public static EvlaRa.DataLib.CTableColumn ItemName{get{return new EvlaRa.DataLib.CTableColumn("ItemName","","VarChar",6);}}
        public static EvlaRa.DataLib.CTableColumn InputType{get{return new EvlaRa.DataLib.CTableColumn("InputType","","Int",7);}}
        public static EvlaRa.DataLib.CTableColumn InputMode{get{return new EvlaRa.DataLib.CTableColumn("InputMode","","Int",8);}}
        public static EvlaRa.DataLib.CTableColumn FormulaText{get{return new EvlaRa.DataLib.CTableColumn("FormulaText","","VarChar",9);}}
        public static EvlaRa.DataLib.CTableColumn DictName{get{return new EvlaRa.DataLib.CTableColumn("DictName","","VarChar",11);}}
        public static EvlaRa.DataLib.CTableColumn IsStoped{get{return new EvlaRa.DataLib.CTableColumn("IsStoped","","Char",12);}}
        public static EvlaRa.DataLib.CTableColumn SortID{get{return new EvlaRa.DataLib.CTableColumn("SortID","","Int",13);}}
        public static EvlaRa.DataLib.CTableColumn DataType{get{return new EvlaRa.DataLib.CTableColumn("DataType","","Int",14);}}
        public static EvlaRa.DataLib.CTableColumn FieldName{get{return new EvlaRa.DataLib.CTableColumn("FieldName","","VarChar",14);}}
        
        /// <summary>
        /// The constructor is private, so instances come only from Instance. It fixes the view that
        /// every query reads from and registers each column in three places: _arraylist keeps the
        /// names in registration order, _column_list maps a name to its caption text, and _list
        /// maps a name to its descriptor.
        /// </summary>
        private CQueryPara_270014()
        {
            this._propertycollection = EvlaRa.DataLib.CQueryParaCollection.Instance();
            this._list = new System.Collections.Hashtable();
            this._column_list = new System.Collections.Hashtable();
            this._arraylist = new System.Collections.ArrayList();
            this._viewname = "v_ProfitItems";
			
            //过滤此次查询中的查询字段名

            this._arraylist.Add("ProfitKind");
            // Hashtable.Add throws ArgumentException on a repeated key, so each column name can be
            // registered only once in this constructor. A duplicate entry would make every
            // construction fail.
            this._column_list.Add("ProfitKind","利润测算类型"); 
            this._list.Add("ProfitKind",new EvlaRa.DataLib.CTableColumn("ProfitKind","","Int",1)); 
            this._arraylist.Add("ItemClass");
            this._column_list.Add("ItemClass","项目分类"); 
            this._list.Add("ItemClass",new EvlaRa.DataLib.CTableColumn("ItemClass","","Int",2)); 
            this._arraylist.Add("ProfitItemID");
            // ProfitItemID is registered with an empty caption, unlike the columns around it.
            this._column_list.Add("ProfitItemID",""); 
            this._list.Add("ProfitItemID",new EvlaRa.DataLib.CTableColumn("ProfitItemID","","Int",3)); 
            this._arraylist.Add("ParentID");
            this._column_list.Add("ParentID","上级ID"); 
            this._list.Add("ParentID",new EvlaRa.DataLib.CTableColumn("ParentID","","Int",4)); 
            this._arraylist.Add("ItemNo");
            this._column_list.Add("ItemNo","项目编号"); 
            this._list.Add("ItemNo",new EvlaRa.DataLib.CTableColumn("ItemNo","","VarChar",5)); 
            this._arraylist.Add("ItemName");
            this._column_list.Add("ItemName","项目名称"); 
            this._list.Add("ItemName",new EvlaRa.DataLib.CTableColumn("ItemName","","VarChar",6)); 
            this._arraylist.Add("InputType");
            this._column_list.Add("InputType","录入类型"); 
            this._list.Add("InputType",new EvlaRa.DataLib.CTableColumn("InputType","","Int",7)); 
            this._arraylist.Add("InputMode");
            this._column_list.Add("InputMode","录入模式"); 
            this._list.Add("InputMode",new EvlaRa.DataLib.CTableColumn("InputMode","","Int",8)); 
            this._arraylist.Add("FormulaText");
            this._column_list.Add("FormulaText","计算公式"); 
            this._list.Add("FormulaText",new EvlaRa.DataLib.CTableColumn("FormulaText","","VarChar",9)); 
            this._arraylist.Add("DictName");
            this._column_list.Add("DictName","字典名称"); 
            this._list.Add("DictName",new EvlaRa.DataLib.CTableColumn("DictName","","VarChar",11)); 
            this._arraylist.Add("IsStoped");
            this._column_list.Add("IsStoped","暂停标志"); 
            this._list.Add("IsStoped",new EvlaRa.DataLib.CTableColumn("IsStoped","","Char",12)); 
            this._arraylist.Add("SortID");
            this._column_list.Add("SortID","排序ID"); 
            this._list.Add("SortID",new EvlaRa.DataLib.CTableColumn("SortID","","Int",13)); 
            this._arraylist.Add("DataType");
            this._column_list.Add("DataType","数据类型"); 
            this._list.Add("DataType",new EvlaRa.DataLib.CTableColumn("DataType","","Int",14)); 
            this._arraylist.Add("FieldName");
            this._column_list.Add("FieldName","字段名"); 
            this._list.Add("FieldName",new EvlaRa.DataLib.CTableColumn("FieldName","","VarChar",14)); 
        }
        /// <summary>
        /// Returns a fresh object on every call, so criteria added to one instance are not carried
        /// into another.
        /// </summary>
        public static CQueryPara_270014 Instance()
        {
            return new CQueryPara_270014();
        }

        /// <summary>
        /// 添加一般的逻辑查询条件：如=，<,<=,>,>=,<>
        /// </summary>
        public override void Add(EvlaRa.DataLib.CTableColumn v_columnname,string v_columnvalue,EvlaRa.DataLib.OperationMark v_operation)
        {
            // Stores a where condition without validating it. The value string is later written
            // into the SQL text exactly as given, so a text comparison needs its quotes inside
            // v_columnvalue, for example "'A01'" rather than "A01".
            _propertycollection.Add(EvlaRa.DataLib.CQueryWherePara.Instance(v_columnname,v_columnvalue,v_operation));
        }
        /// <summary>
        /// 添加一般的逻辑查询条件：如=，<,<=,>,>=,<>
        /// </summary>
        /// <param name="v_columnname">列名</param>
        /// <param name="v_columnvalue">列值</param>
        /// <param name="v_operation">逻辑运算符</param>
        public override void Add(EvlaRa.DataLib.CTableColumn v_columnname,string v_columnvalue,int v_operation)
        {
            // The int is cast straight to OperationMark with no range check. An int that matches
            // no named member still becomes an OperationMark value and reaches
            // ConvertOperationMark unchanged.
            _propertycollection.Add(EvlaRa.DataLib.CQueryWherePara.Instance(v_columnname,v_columnvalue,(EvlaRa.DataLib.OperationMark)v_operation));
        }
        /// <summary>
        /// 添加一般查询字段属性方法，如表结构中的字段，返回的查询结果集中的字段名即是默认字段名
        /// </summary>
        public override void Add(EvlaRa.DataLib.CTableColumn v_columnname,string v_showcolumname)
        {
            // Stores a select-list entry that Query renders as "Name as v_showcolumname".
            _propertycollection.Add(EvlaRa.DataLib.CQueryShowPara.Instance(v_columnname,v_showcolumname));  
        }
        /// <summary>
        /// 添加一般查询字段属性方法，如表结构中的字段，返回的查询结果集中的字段名即是默认字段名
        /// </summary>
        public override void Add(EvlaRa.DataLib.CTableColumn v_columnname)
        {
            // Stores a select-list entry with no explicit alias. Whatever ShowColumName
            // CQueryShowPara assigns is what Query writes after "as".
            _propertycollection.Add(EvlaRa.DataLib.CQueryShowPara.Instance(v_columnname));
        }
        /// <summary>
        /// 以DataTable形式返回某表的某些字段的内容
        /// </summary>
        public override System.Data.DataTable Query(string v_sort)
        {
            // The connection is created here and disposed when the using block ends, which is
            // after the inner Query has returned its DataTable.
            using(System.Data.SqlClient.SqlConnection conn=new System.Data.SqlClient.SqlConnection(EvlaRa.WebAppPlat.CEnvironment.Instance().CurrentConnectionStr))
            {
                return Query(v_sort,conn);
            }
        }
		/// <summary>
		/// 以DataTable形式返回某表的某些字段的内容
		/// </summary>
		public override System.Data.DataTable Query(string v_sort,System.Data.SqlClient.SqlConnection v_connection)
		{
			// The select/from part and the filter are built in separate buffers so that OtherWhere
			// can be joined either to an existing where clause or to a new one.
			System.Text.StringBuilder temp_str = new System.Text.StringBuilder();
			System.Text.StringBuilder temp_where = new System.Text.StringBuilder();
			string[] temp_showkeys = _propertycollection.ShowKeys;
			string[] temp_wherekeys = _propertycollection.WhereKeys;
			int i = 0;
			// When no show entries were added, the statement falls back to select *, and every
			// view column comes back under its own name.
			if(temp_showkeys.Length>0)
			{
				temp_str.Append("select ");
				for(i=0;i<temp_showkeys.Length;i++)
				{
					EvlaRa.DataLib.CQueryShowPara temp_showpara = _propertycollection.GetShowPara(temp_showkeys[i]);
					temp_str.Append(temp_showpara.ColumName.Name+" as "+temp_showpara.ShowColumName+",");
				}
				// Drops the comma after the last column, so "select ItemNo as No,ItemName as
				// Name," becomes "select ItemNo as No,ItemName as Name".
				temp_str.Remove(temp_str.Length-1,1);
				// with (nolock) is a SQL Server table hint that reads without taking shared locks,
				// so rows written by uncommitted transactions can appear in the result.
				temp_str.Append(" from "+this._viewname+" with (nolock) ");
			}
			else
			{
				temp_str.Append("select * from "+this._viewname+" with (nolock) ");
			}
			if(temp_wherekeys.Length>0)
			{
				temp_where.Append(" where ");
				for(i=0;i<temp_wherekeys.Length;i++)
				{
					EvlaRa.DataLib.CQueryWherePara temp_wherepara = _propertycollection.GetWherePara(temp_wherekeys[i]);
					// Each condition is appended as "column mark value and ". For example, two
					// conditions with the mark = yield " where ProfitKind = 1 and ItemClass = 2
					// and ".
					temp_where.Append(temp_wherepara.ColumName.Name+" "+EvlaRa.DataLib.ConvertClass.ConvertOperationMark(temp_wherepara.Operation)+" "+temp_wherepara.ColumValue+" and ");
				}
				// Removing the last four characters strips "and " but keeps the space before it,
				// leaving " where ProfitKind = 1 and ItemClass = 2 ".
				temp_where.Remove(temp_where.Length-4,4);
			}
		    // OtherWhere is SQL text kept by the base class. It is joined with " and " when
		    // conditions already exist; otherwise it opens the where clause itself.
		    if(OtherWhere.Trim()!="")
		    {
				if(temp_where.Length>0)
				{
					temp_where.Append(" and "+OtherWhere);
				}
				else
				{
					temp_where.Append(" where "+OtherWhere);
				}
		    }
			// v_sort is appended after a single space with nothing added, so it must carry its own
			// order by keyword, for example "order by SortID", or be empty for no ordering.
			System.Data.DataTable dt=DataComponent.SqlServer.CSqlServerDataQueryAcess.Instance().Run(temp_str.ToString()+temp_where.ToString()+" "+v_sort,v_connection);
			return dt;
		}
        /// <summary>
        /// 以DataTable形式返回某表的某些字段的内容
        /// </summary>
        public override System.Data.DataTable Query(int v_pagesize,int v_pageindex,string v_sort,EvlaRa.DataLib.OrderDirection v_orderdirection,out int o_allrecord_cnt)
        {
            // An out parameter must be assigned before the method can return, so the count starts
            // at 0 and is then overwritten by the inner call.
            o_allrecord_cnt=0;
            using(System.Data.SqlClient.SqlConnection conn=new System.Data.SqlClient.SqlConnection(EvlaRa.WebAppPlat.CEnvironment.Instance().CurrentConnectionStr))
            {
                return Query(v_pagesize,v_pageindex,v_sort,v_orderdirection,out o_allrecord_cnt,conn);
            }
        }
        /// <summary>
        /// 以DataTable形式返回某表的某些字段的内容
        /// </summary>
        public override System.Data.DataTable Query(int v_pagesize,int v_pageindex,string v_sort,EvlaRa.DataLib.OrderDirection v_orderdirection,out int o_allrecord_cnt,System.Data.SqlClient.SqlConnection v_connection)
        {
            o_allrecord_cnt=0;
            // With none, v_sort is left as passed; desc appends " desc"; any other value appends "
            // asc". For example, v_sort "SortID" with desc becomes "SortID desc".
            if(v_orderdirection!=EvlaRa.DataLib.OrderDirection.none)
            {
                if(v_orderdirection==EvlaRa.DataLib.OrderDirection.desc)
                {
                    v_sort+=" desc";
                }
                else
                {
                    v_sort+=" asc";
                }
            }
            System.Text.StringBuilder temp_str = new System.Text.StringBuilder();
            System.Text.StringBuilder temp_where = new System.Text.StringBuilder();
            string[] temp_showkeys = _propertycollection.ShowKeys;
            string[] temp_wherekeys = _propertycollection.WhereKeys;
            int i = 0;
            // Unlike the unpaged overload, only the column list is built here, with no select or
            // from keywords, because the view name is passed to Run separately.
            if(temp_showkeys.Length>0)
            {
                for(i=0;i<temp_showkeys.Length;i++)
                {
                    EvlaRa.DataLib.CQueryShowPara temp_showpara = _propertycollection.GetShowPara(temp_showkeys[i]);
                    temp_str.Append(temp_showpara.ColumName.Name+" as "+temp_showpara.ShowColumName+",");
                }
                temp_str.Remove(temp_str.Length-1,1);
            }
            else
            {
                temp_str.Append("*");
            }
            if(temp_wherekeys.Length>0)
            {
                for(i=0;i<temp_wherekeys.Length;i++)
                {
                    EvlaRa.DataLib.CQueryWherePara temp_wherepara = _propertycollection.GetWherePara(temp_wherekeys[i]);
                    temp_where.Append(temp_wherepara.ColumName.Name+" "+EvlaRa.DataLib.ConvertClass.ConvertOperationMark(temp_wherepara.Operation)+" "+temp_wherepara.ColumValue+" and ");
                }
                // The same trim as in the unpaged overload, but the filter here has no leading
                // where keyword, for example "ProfitKind = 1 ".
                temp_where.Remove(temp_where.Length-4,4);
            }
            if(OtherWhere.Trim()!="")
            {
                if(temp_where.Length>0)
                {
                    temp_where.Append(" and "+OtherWhere);
                }
                else
                {
                    // OtherWhere gets no where prefix here, because the filter fragment handed to
                    // Run carries no keyword in either branch.
                    temp_where.Append(OtherWhere);
                }
            }
            // Run receives the view, filter, column list, sort text, page size, page index and
            // connection as separate arguments. It gets o_allrecord_cnt by ref so it can write the
            // total row count back.
            System.Data.DataTable dt=DataComponent.SqlServer.CSqlServerDataQueryAcess.Instance().Run(this._viewname,temp_where.ToString(),temp_str.ToString(),v_sort,v_pagesize,v_pageindex,v_connection,ref o_allrecord_cnt);
            return dt;
        }
	}
}
