/*
 * Describes the columns of the Freight_Box_Info source and turns criteria added through Add into
 * SQL Server queries that return a DataTable. Static properties give column descriptors, and the
 * Add overloads store them in _propertycollection either as output columns with aliases or as
 * where conditions. The Query overloads read those entries back to build either one complete
 * select statement or, for paging, separate column, filter and sort fragments for Run. Overloads
 * without a connection argument create a SqlConnection from the environment's connection string
 * and delegate to the overloads that take one.
 */
using System;
using System.Data;

namespace PelteVio.Common
{
    /// <summary>
    /// CQueryPara_270035 에 대한 요약 설명입니다.
    /// </summary>	
    public class CQueryPara_270035 : EvlaRa.DataLib.CQueryParaBase
    {
        /// <summary>
        /// Each read returns a new descriptor built from name, second argument, SQL type name and
        /// ordinal.
        /// </summary>
        public static EvlaRa.DataLib.CTableColumn FreightBoxID{get{return new EvlaRa.DataLib.CTableColumn("FreightBoxID","","Int",1);}}
        public static EvlaRa.DataLib.CTableColumn FreightID{get{return new EvlaRa.DataLib.CTableColumn("FreightID","","Int",2);}}
        /// <summary>
        /// BoxModeID is the only column in this class whose descriptor has a non-empty second
        /// argument, "DictCabiNet". The same value is repeated in the constructor's registration.
        /// </summary>
        public static EvlaRa.DataLib.CTableColumn BoxModeID{get{return new EvlaRa.DataLib.CTableColumn("BoxModeID","DictCabiNet","Int",3);}}
        /// <summary>
        /// Freight is the only Decimal column here. A condition on it passes its value as plain
        /// text, for example "12.5".
        /// </summary>
        public static EvlaRa.DataLib.CTableColumn Freight{get{return new EvlaRa.DataLib.CTableColumn("Freight","","Decimal",4);}}
        
        /// <summary>
        /// Private, so Instance is the only way to get an object. It sets the query source and
        /// records, for every column, its name in order, its caption and its descriptor.
        /// Hashtable.Add makes a repeated name throw.
        /// </summary>
        private CQueryPara_270035()
        {
            this._propertycollection = EvlaRa.DataLib.CQueryParaCollection.Instance();
            this._list = new System.Collections.Hashtable();
            this._column_list = new System.Collections.Hashtable();
            this._arraylist = new System.Collections.ArrayList();
            this._viewname = "Freight_Box_Info";
			
            //过滤此次查询中的查询字段名

            this._arraylist.Add("FreightBoxID");
            this._column_list.Add("FreightBoxID","ID"); 
            this._list.Add("FreightBoxID",new EvlaRa.DataLib.CTableColumn("FreightBoxID","","Int",1)); 
            this._arraylist.Add("FreightID");
            this._column_list.Add("FreightID","运费设置ID"); 
            this._list.Add("FreightID",new EvlaRa.DataLib.CTableColumn("FreightID","","Int",2)); 
            this._arraylist.Add("BoxModeID");
            this._column_list.Add("BoxModeID","柜型"); 
            this._list.Add("BoxModeID",new EvlaRa.DataLib.CTableColumn("BoxModeID","DictCabiNet","Int",3)); 
            this._arraylist.Add("Freight");
            this._column_list.Add("Freight","运费"); 
            this._list.Add("Freight",new EvlaRa.DataLib.CTableColumn("Freight","","Decimal",4)); 
        }
        /// <summary>
        /// Returns a new instance each time, so conditions and output columns must be added to the
        /// same object that Query is later called on.
        /// </summary>
        public static CQueryPara_270035 Instance()
        {
            return new CQueryPara_270035();
        }

        /// <summary>
        /// 添加一般的逻辑查询条件：如=，<,<=,>,>=,<>
        /// </summary>
        public override void Add(EvlaRa.DataLib.CTableColumn v_columnname,string v_columnvalue,EvlaRa.DataLib.OperationMark v_operation)
        {
            // Records a where condition. The value reaches the SQL text unchanged, so for
            // FreightID equal to 7 the caller passes "7".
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
            // The int operation code is cast to OperationMark with no range check.
            _propertycollection.Add(EvlaRa.DataLib.CQueryWherePara.Instance(v_columnname,v_columnvalue,(EvlaRa.DataLib.OperationMark)v_operation));
        }
        /// <summary>
        /// 添加一般查询字段属性方法，如表结构中的字段，返回的查询结果集中的字段名即是默认字段名
        /// </summary>
        public override void Add(EvlaRa.DataLib.CTableColumn v_columnname,string v_showcolumname)
        {
            // Adds an output column renamed to v_showcolumname in the result set.
            _propertycollection.Add(EvlaRa.DataLib.CQueryShowPara.Instance(v_columnname,v_showcolumname));  
        }
        /// <summary>
        /// 添加一般查询字段属性方法，如表结构中的字段，返回的查询结果集中的字段名即是默认字段名
        /// </summary>
        public override void Add(EvlaRa.DataLib.CTableColumn v_columnname)
        {
            _propertycollection.Add(EvlaRa.DataLib.CQueryShowPara.Instance(v_columnname));
        }
        /// <summary>
        /// 以DataTable形式返回某表的某些字段的内容
        /// </summary>
        public override System.Data.DataTable Query(string v_sort)
        {
            // The using block disposes the connection once the inner Query has returned its table.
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
			System.Text.StringBuilder temp_str = new System.Text.StringBuilder();
			System.Text.StringBuilder temp_where = new System.Text.StringBuilder();
			string[] temp_showkeys = _propertycollection.ShowKeys;
			string[] temp_wherekeys = _propertycollection.WhereKeys;
			int i = 0;
			// Builds "select Name as Alias,..." when output columns were added; otherwise the
			// statement starts as select *.
			if(temp_showkeys.Length>0)
			{
				temp_str.Append("select ");
				for(i=0;i<temp_showkeys.Length;i++)
				{
					EvlaRa.DataLib.CQueryShowPara temp_showpara = _propertycollection.GetShowPara(temp_showkeys[i]);
					temp_str.Append(temp_showpara.ColumName.Name+" as "+temp_showpara.ShowColumName+",");
				}
				// Drops the comma after the last output column.
				temp_str.Remove(temp_str.Length-1,1);
				// The nolock hint makes SQL Server read without shared locks, so uncommitted rows
				// may be returned.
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
					// Conditions are all joined by "and". For example, FreightID 7 and BoxModeID 2
					// with the mark = give " where FreightID = 7 and BoxModeID = 2 and ".
					temp_where.Append(temp_wherepara.ColumName.Name+" "+EvlaRa.DataLib.ConvertClass.ConvertOperationMark(temp_wherepara.Operation)+" "+temp_wherepara.ColumValue+" and ");
				}
				// Removing four characters drops the last "and " and leaves " where FreightID = 7
				// and BoxModeID = 2 ".
				temp_where.Remove(temp_where.Length-4,4);
			}
		    // A blank OtherWhere adds nothing. Otherwise it is appended after " and " or after "
		    // where ", depending on whether conditions were already written.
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
			// v_sort follows one space and is used as is, so it must include order by itself or be
			// empty.
			System.Data.DataTable dt=DataComponent.SqlServer.CSqlServerDataQueryAcess.Instance().Run(temp_str.ToString()+temp_where.ToString()+" "+v_sort,v_connection);
			return dt;
		}
        /// <summary>
        /// 以DataTable形式返回某表的某些字段的内容
        /// </summary>
        public override System.Data.DataTable Query(int v_pagesize,int v_pageindex,string v_sort,EvlaRa.DataLib.OrderDirection v_orderdirection,out int o_allrecord_cnt)
        {
            // The out count is set to 0 first, because an out parameter must be assigned on every
            // path.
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
            // Adds " desc" for desc, " asc" for any direction other than none or desc, and nothing
            // for none. For example, "Freight" with asc becomes "Freight asc".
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
            // Only the column list is built, with no select or from, or "*" when no output columns
            // were added.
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
                    // Conditions are built the same way as in the unpaged overload, but without a
                    // leading where.
                    temp_where.Append(temp_wherepara.ColumName.Name+" "+EvlaRa.DataLib.ConvertClass.ConvertOperationMark(temp_wherepara.Operation)+" "+temp_wherepara.ColumValue+" and ");
                }
                // Strips the final "and ", so the filter ends in a single space.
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
                    // With no conditions, OtherWhere on its own becomes the filter passed to Run,
                    // again with no where keyword.
                    temp_where.Append(OtherWhere);
                }
            }
            // Run receives the source name, filter, column list, sort, page size, page index and
            // connection separately, and gets o_allrecord_cnt by ref so it can report the total
            // row count.
            System.Data.DataTable dt=DataComponent.SqlServer.CSqlServerDataQueryAcess.Instance().Run(this._viewname,temp_where.ToString(),temp_str.ToString(),v_sort,v_pagesize,v_pageindex,v_connection,ref o_allrecord_cnt);
            return dt;
        }
	}
}
