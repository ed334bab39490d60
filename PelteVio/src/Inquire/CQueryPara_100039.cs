/*
 * Assembles SQL text from the column and condition parameters gathered on the object and runs it
 * on SQL Server, either in full or one page at a time. Callers get an object from Instance,
 * register display columns and where conditions through the Add overloads, and then call a Query
 * overload. Each Query reads the show and where keys from ParaDescription, joins display columns
 * with commas and conditions with "and", appends OtherWhere, and passes the text to
 * CSqlServerDataQueryAcess. Overloads without a connection build one from CEnvironment's current
 * connection string and dispose of it when the call returns.
 */
using System;
using System.Collections.Generic;
using System;
using System.Data;
using System.Text;
using System.Collections;
using DataComponent.SqlServer;
using EvlaRa.WebAppPlat;
using System.Data.SqlClient;
using EvlaRa.DataLib;
namespace PelteVio.Inquire
{
	/// <summary>
	/// 描    述：***客户查询链接参数封装类
	/// 创建时间：2010-11-30 14:59:03
	/// 版    本：Ver 1.0
	/// </summary>
    public class CQueryPara_100039 : EvlaRa.DataLib.CQueryParaBase
	{
		/// <summary>
		/// The constructor is private, so instances come only from Instance; it sets up the
		/// inherited collections empty and the view name as an empty string.
		/// </summary>
		private CQueryPara_100039()
        {
            _propertycollection = EvlaRa.DataLib.CQueryParaCollection.Instance();
            _list = new Hashtable();
            _column_list = new Hashtable();
            _arraylist = new ArrayList();
            _viewname = "";
        }

        /// <summary>
        /// Returns a new object on each call, so parameters added to one instance do not appear in
        /// another.
        /// </summary>
        public static CQueryPara_100039 Instance()
        {
            return new CQueryPara_100039();
        }

        public override void Add(CTableColumn v_columnname, string v_columnvalue, OperationMark v_operation)
        {
            _propertycollection.Add(CQueryWherePara.Instance(v_columnname, v_columnvalue, v_operation));
        }
        /// <summary>
        /// The int is cast to OperationMark without a range check, so a value outside the enum is
        /// stored as it is.
        /// </summary>
        public override void Add(CTableColumn v_columnname, string v_columnvalue, int v_operation)
        {
            _propertycollection.Add(CQueryWherePara.Instance(v_columnname, v_columnvalue, (OperationMark)v_operation));
        }
        /// <summary>
        /// Registers a column to display under the given alias; the one-argument overload below
        /// registers it without one.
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
        /// The using block disposes of the connection after the query has produced its DataTable.
        /// </summary>
        public override DataTable Query(string v_sort)
        {
            using (SqlConnection cn = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                return this.Query(v_sort, cn);
            }
        }

        public override DataTable Query(string v_sort, SqlConnection v_connection)
        {
            System.Text.StringBuilder strbuilder = new System.Text.StringBuilder();
            System.Text.StringBuilder strwherebuilder = new System.Text.StringBuilder();
            string[] shows = this.ParaDescription.ShowKeys;
            string[] wheres = this.ParaDescription.WhereKeys;
            // Each display column becomes "name as alias," and the final comma is removed, so a→A
            // and b→B give "a as A,b as B".
            if (shows.Length > 0)
            {
                strbuilder.Append("select ");

                for (int i = 0; i < shows.Length; i++)
                {
                    CQueryShowPara showpara = this.ParaDescription.GetShowPara(shows[i]);
                    strbuilder.Append(showpara.ColumName.Name + " as " + showpara.ShowColumName + ",");
                }
				
                strbuilder.Remove(strbuilder.Length - 1, 1);

                strbuilder.Append(" from  with (nolock) ");
            }
            else
            {
                // With no display columns registered, the query selects every column.
                strbuilder.Append("select * from  with (nolock) ");
            }
            
            if (wheres.Length > 0)
            {
                strwherebuilder.Append(" where ");
                for (int i = 0; i < wheres.Length; i++)
                {
                    CQueryWherePara wherepara = this.ParaDescription.GetWherePara(wheres[i]);
                    // Each condition is written as "name operator value and ", with the value
                    // inserted as text. Removing four characters drops "and" but keeps the space
                    // before it, so the single condition a = 1 leaves " where a = 1 ".
                    strwherebuilder.Append(wherepara.ColumName.Name + " " + ConvertClass.ConvertOperationMark(wherepara.Operation) + " " + wherepara.ColumValue + " and ");
                }
				
                strwherebuilder.Remove(strwherebuilder.Length - 4, 4);
            }
            // OtherWhere is joined with "and" when conditions already exist, or opens the where
            // clause itself when there are none.
            if (this.OtherWhere.Trim() != "")
            {
                if (strwherebuilder.Length > 0)
                {
                    strwherebuilder.Append(" and " + OtherWhere);
                }
                else
                {
                    strwherebuilder.Append(" where " + OtherWhere);
                }
            }

            // Whatever v_sort holds is placed directly after the where clause, separated by one
            // space.
            DataTable dt = CSqlServerDataQueryAcess.Instance().Run(strbuilder.ToString() + strwherebuilder.ToString() + " " + v_sort, v_connection);
            return dt;
        }

		public override DataTable Query(int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection,out int o_allrecord_cnt )
		{
		    // An out parameter counts as unassigned inside the method, so it is set to zero before
		    // it can be passed on.
		    o_allrecord_cnt = 0;
		    
            using (SqlConnection cn = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                return this.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt, cn);
            }
		}
		
		public override DataTable Query(int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection,out int o_allrecord_cnt,SqlConnection v_connection )
		{
            o_allrecord_cnt = 0;
			// desc appends " desc" and any direction other than none appends " asc", so "id" with
			// desc becomes "id desc"; none leaves v_sort unchanged.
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

			// Unlike the unpaged form, this form writes no select keyword, table or where keyword;
			// the column list and the bare condition go to Run as separate arguments.
			System.Text.StringBuilder strbuilder = new System.Text.StringBuilder();
			System.Text.StringBuilder strwherebuilder = new System.Text.StringBuilder();
			string[] shows = this.ParaDescription.ShowKeys;
			string[] wheres = this.ParaDescription.WhereKeys;
			if (shows.Length > 0)
			{
				for(int i =0;i<shows.Length;i++)
				{
					CQueryShowPara showpara = this.ParaDescription.GetShowPara(shows[i]);
					strbuilder.Append(showpara.ColumName.Name +" as " +showpara.ShowColumName+",");
				}
				
                strbuilder.Remove(strbuilder.Length-1,1);

			}
			else
			{
				// Without display columns, the column list is just "*".
				strbuilder.Append("*");
			}
			if (wheres.Length > 0)
			{
				for(int i =0;i<wheres.Length;i++)
				{
					CQueryWherePara wherepara = this.ParaDescription.GetWherePara(wheres[i]);
					strwherebuilder.Append(wherepara.ColumName.Name +" "+ConvertClass.ConvertOperationMark(wherepara.Operation) +" "+wherepara.ColumValue+ " and ");
				}
				
                strwherebuilder.Remove(strwherebuilder.Length-4,4);
			}
		    if(this.OtherWhere.Trim()!="")
            {
                if(strwherebuilder.Length>0)
                {
                    strwherebuilder.Append(" and " + OtherWhere);
                }
                else
                {
                    // With no other conditions, OtherWhere is passed on alone, with no where
                    // keyword in front.
                    strwherebuilder.Append(OtherWhere);
                }
            }
            
		    // o_allrecord_cnt is passed by ref, so any count that Run writes reaches the caller.
		    DataTable dt = CSqlServerDataQueryAcess.Instance().Run("",strwherebuilder.ToString(), strbuilder.ToString(), v_sort, v_pagesize, v_pageindex, v_connection, ref o_allrecord_cnt);
			return dt;
		}
		
 	}
}
