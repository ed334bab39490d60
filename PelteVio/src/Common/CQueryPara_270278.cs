/*
 * Describes the columns of CustOpCodeSaveHis and builds and runs queries over it from the
 * conditions and return columns registered on an instance. A caller gets an object from Instance,
 * adds where conditions and return columns through the Add overloads into _propertycollection, and
 * then calls a Query overload, which reads them back through ParaDescription and appends
 * OtherWhere. The non-paged queries produce a full select statement with a with (nolock) hint; the
 * paged ones pass the view name, column list, filter, sort and page values to a paging Run
 * overload that also fills in the total row count. Overloads without a connection argument create
 * one from the current environment connection string and dispose it afterwards.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Data.SqlClient;
using System.Data;
using DataComponent.SqlServer;
using EvlaRa.DataLib;
using EvlaRa.WebAppPlat;

namespace PelteVio.Common
{
	 //视图CustOpCodeSaveHis##270278
    public class CQueryPara_270278:CQueryParaBase
    {
        /// <summary>
        /// Each column property returns a new CTableColumn per read; the last argument is the
        /// column's position, matching the constructor, e.g. SaveDate is the only DateTime column,
        /// at 7.
        /// </summary>
        public static CTableColumn ID
        {
            get{return new CTableColumn("ID", "", "Int", 1);}
        }
        public static CTableColumn ModuleID
        {
            get{return new CTableColumn("ModuleID", "", "Int", 2);}
        }
        public static CTableColumn CustID
        {
            get{return new CTableColumn("CustID", "", "Int", 3);}
        }
        public static CTableColumn CustOpCode
        {
            get{return new CTableColumn("CustOpCode", "", "VarChar", 4);}
        }
        public static CTableColumn OpCode
        {
            get{return new CTableColumn("OpCode", "", "VarChar", 5);}
        }
        public static CTableColumn SaveBillID
        {
            get{return new CTableColumn("SaveBillID", "", "Int", 6);}
        }
        public static CTableColumn SaveDate
        {
            get{return new CTableColumn("SaveDate", "", "DateTime", 7);}
        }
        public static CTableColumn Status
        {
            get{return new CTableColumn("Status", "", "Char", 8);}
        }
		/// <summary>
		/// Registers the eight columns in order into _arraylist (ordered names), _column_list (name
		/// to a second string) and _list (name to CTableColumn); a repeated key would make
		/// Hashtable.Add throw.
		/// </summary>
		private CQueryPara_270278():base()
        {
            _propertycollection = CQueryParaCollection.Instance();
            _list = new System.Collections.Hashtable();
            _column_list = new System.Collections.Hashtable();
            _arraylist = new System.Collections.ArrayList();

            // Recorded here, while the Query methods spell CustOpCodeSaveHis out in their SQL
            // text.
            _viewname="CustOpCodeSaveHis";

			_arraylist.Add("ID");
            _column_list.Add("ID","ID");
            _list.Add("ID" , new CTableColumn("ID", "", "Int", 1));

			_arraylist.Add("ModuleID");
            _column_list.Add("ModuleID","模块号");
            _list.Add("ModuleID" , new CTableColumn("ModuleID", "", "Int", 2));

			_arraylist.Add("CustID");
            _column_list.Add("CustID","客户ID");
            _list.Add("CustID" , new CTableColumn("CustID", "", "Int", 3));

			_arraylist.Add("CustOpCode");
            _column_list.Add("CustOpCode","业务员");
            _list.Add("CustOpCode" , new CTableColumn("CustOpCode", "", "VarChar", 4));

			_arraylist.Add("OpCode");
            _column_list.Add("OpCode","操作员");
            _list.Add("OpCode" , new CTableColumn("OpCode", "", "VarChar", 5));

			_arraylist.Add("SaveBillID");
            _column_list.Add("SaveBillID","保存的单据ID");
            _list.Add("SaveBillID" , new CTableColumn("SaveBillID", "", "Int", 6));

			_arraylist.Add("SaveDate");
            _column_list.Add("SaveDate","保存时间");
            _list.Add("SaveDate" , new CTableColumn("SaveDate", "", "DateTime", 7));

			_arraylist.Add("Status");
            _column_list.Add("Status","状态");
            _list.Add("Status" , new CTableColumn("Status", "", "Char", 8));

		}
        /// <summary>
        /// Returns a new object on every call, the only way to create one since the constructor is
        /// private.
        /// </summary>
        public static CQueryPara_270278 Instance()
        {
            return new CQueryPara_270278();
        }
		#region 增加查询条件
        /// 增加查询条件
		/// <returns>void</returns>
        public override void Add(CTableColumn v_columnname, string v_columnvalue, OperationMark v_operation)
        {
            // Registers a where condition, later rendered as "column operator value" and joined
            // with and.
            _propertycollection.Add(CQueryWherePara.Instance(v_columnname,v_columnvalue,v_operation));
        }
		/// <returns>void</returns>
        public override void Add(CTableColumn v_columnname, string v_columnvalue, int v_operation)
        {
            // Integer form of the operator; the enum cast does not check the value, so it has to
            // match an OperationMark member.
            _propertycollection.Add(CQueryWherePara.Instance(v_columnname,v_columnvalue,(OperationMark)v_operation));
        }
        /// 增加返回列
        /// <returns>void</returns>
        public override void Add(CTableColumn v_columnname, string v_showcolumname)
        {
            // Registers a return column, emitted by Query as "column as alias".
            _propertycollection.Add(CQueryShowPara.Instance(v_columnname,v_showcolumname));
        }
        /// 增加返回列
        /// <returns>void</returns>
        public override void Add(CTableColumn v_columnname)
        {
            // Registers a return column without an alias argument.
            _propertycollection.Add(CQueryShowPara.Instance(v_columnname));
        }
		#endregion
        ///按已有的条件、排序第四参数查询
        /// <returns>DataTable</returns>
        public override DataTable Query(string v_sort)
        {
            // The connection is disposed when the inner query returns or throws.
            using (SqlConnection sqlconnection=new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                return Query(v_sort, sqlconnection);
            }
        }
        /// <returns>DataTable</returns>
        public override DataTable Query(string v_sort, SqlConnection v_connection)
        {
			 System.Text.StringBuilder  v_showstr=new System.Text.StringBuilder();
			 System.Text.StringBuilder  v_wherestr=new System.Text.StringBuilder();
             string[] v_showkeys = ParaDescription.ShowKeys;
			 string[] v_wherekeys = ParaDescription.WhereKeys;
			 //返回列str拼装
             if (v_showkeys.Length>0)
             {
                // Return columns become "column as alias" joined by commas, the last comma being
                // removed before from, e.g. "select CustID as Cust,SaveDate as Saved from
                // CustOpCodeSaveHis with (nolock) ".
                v_showstr.Append("select ");
                for (int i = 0; i < v_showkeys.Length; i++)
                {
                    CQueryShowPara cqc = ParaDescription.GetShowPara(v_showkeys[i]);
                    v_showstr.Append(cqc.ColumName.Name + " as " + cqc.ShowColumName+",");
                }
                v_showstr.Remove(v_showstr.Length - 1, 1);
                v_showstr.Append(" from CustOpCodeSaveHis with (nolock) ");

            }
            else
            {
                // No registered return column means all columns.
                v_showstr.Append("select * from CustOpCodeSaveHis with (nolock) ");
            }
			 //where str拼装
			if (v_wherekeys.Length>0)
            {
                // Removing four characters drops the final "and " of "... and ", e.g. " where
                // CustID = 7 and Status = '1' " for two conditions when the operator converts to
                // =; values go in verbatim.
                v_wherestr.Append(" where ");
                for(int i = 0; i < v_wherekeys.Length; i++)
                {
                    CQueryWherePara cqc = ParaDescription.GetWherePara(v_wherekeys[i]);
                    v_wherestr.Append(cqc.ColumName.Name + " " + ConvertClass.ConvertOperationMark(cqc.Operation)+" "+cqc.ColumValue + " and ");
                }
                v_wherestr.Remove(v_wherestr.Length - 4, 4);
            }
            // OtherWhere is joined with and after built conditions, or starts the where clause
            // when there are none.
            if (OtherWhere.Trim()!="")
            {
                if (v_wherestr.Length>0)
                {
                    v_wherestr.Append(" and "+OtherWhere);
                }
                else
                {
                    v_wherestr.Append(" where "+OtherWhere);
                }
            }

            // v_sort is added as is, so it must be a whole clause like "order by SaveDate" or
            // empty.
            DataTable dt = CSqlServerDataQueryAcess.Instance().Run(v_showstr.ToString() + v_wherestr.ToString()+" "+v_sort,v_connection);
            return dt;
        }
        
        /// 分页按已有的条件、排序第四参数查询
        /// <returns>DataTable</returns>
        public override DataTable Query(int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt)
        {
            // Assigned because out parameters must be; the inner call sets the real count.
            o_allrecord_cnt = 0;
            using (SqlConnection sqlconnection=new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                return Query(v_pagesize,v_pageindex,v_sort,v_orderdirection,out o_allrecord_cnt,sqlconnection);
            }
        }
        /// <returns>DataTable</returns>
        public override DataTable Query(int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt, SqlConnection v_connection)
        {
            o_allrecord_cnt = 0;
            // Appends " desc" or " asc" to the sort columns, e.g. "SaveDate" with desc becomes
            // "SaveDate desc"; none leaves v_sort unchanged.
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
			 System.Text.StringBuilder  v_showstr=new System.Text.StringBuilder();
			 System.Text.StringBuilder  v_wherestr=new System.Text.StringBuilder();
             string[] v_showkeys = ParaDescription.ShowKeys;
			 string[] v_wherekeys = ParaDescription.WhereKeys;
			 //返回列str拼装
			if (v_showkeys.Length>0)
            {
                // Only the column list is built here, without select or from, and "*" when nothing
                // is registered.
                for(int i = 0; i < v_showkeys.Length; i++)
                {
                    CQueryShowPara cqc = ParaDescription.GetShowPara(v_showkeys[i]);
                    v_showstr.Append(cqc.ColumName.Name+" as "+cqc.ShowColumName + ",");
                }
                v_showstr.Remove(v_showstr.Length - 1, 1);

            }
            else
            {
                v_showstr.Append( "*" );
            }
			 //where str拼装
			if (v_wherekeys.Length>0)
            {
                // Conditions are joined without a where keyword, so OtherWhere alone is passed
                // bare when there are none.
                for(int i = 0; i < v_wherekeys.Length; i++)
                {
                    CQueryWherePara cqc = ParaDescription.GetWherePara(v_wherekeys[i]);
                    v_wherestr.Append(cqc.ColumName.Name + " " + ConvertClass.ConvertOperationMark(cqc.Operation) + " " + cqc.ColumValue + " and ");
                }
                v_wherestr.Remove(v_wherestr.Length - 4, 4);
            }
            if (OtherWhere.Trim()!="")
            {
                if (v_wherestr.Length>0)
                {
                    v_wherestr.Append(" and "+OtherWhere);
                }
                else
                {
                    v_wherestr.Append(OtherWhere);
                }
            }

            // The paging Run overload gets the table name and parts separately and sets
            // o_allrecord_cnt through ref; page size and index are passed through unchanged.
            DataTable dt = CSqlServerDataQueryAcess.Instance().Run("CustOpCodeSaveHis",v_wherestr.ToString(), v_showstr.ToString(), v_sort, v_pagesize, v_pageindex, v_connection,ref o_allrecord_cnt);
            return dt;
        }
    }
}
