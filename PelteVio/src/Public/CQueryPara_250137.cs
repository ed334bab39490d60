/*
 * Builds and runs queries against the v_DocumentTemplate view, in the same structure as the
 * v_Property_Manage query class. The private constructor registers the view's columns, static
 * properties expose matching descriptors, and the Add overloads record select columns and where
 * conditions. The Query overloads assemble SQL from ParaDescription and OtherWhere. The unpaged
 * pair runs one full statement; the paged pair passes separate fragments, the view name and page
 * settings to the data access layer, which writes a count back to the caller.
 */
namespace PelteVio.Public
{
    using System;
    using System.Data;
    using System.Data.SqlClient;
    using System.Text;
    using System.Collections;
    using EvlaRa.DataLib;
    using EvlaRa.WebAppPlat;
    using DataComponent.SqlServer;

    public class CQueryPara_250137 : CQueryParaBase
    {
        /// <summary>
        /// Ordinals 1 to 4 follow registration order and must match the static properties below; a
        /// repeated key would make Hashtable.Add throw.
        /// </summary>
        private CQueryPara_250137() : base()
		{
            _propertycollection = CQueryParaCollection.Instance();
            _list = new Hashtable();
            _column_list = new Hashtable();
            _arraylist = new ArrayList();
			// The same view name is also written literally into both Query builders.
			_viewname = "v_DocumentTemplate";
			
			_arraylist.Add("TemplateID");
			_column_list.Add("TemplateID","模板ID");
			_list.Add("TemplateID",new CTableColumn("TemplateID","","Int",1));
			
			_arraylist.Add("PropertyName");
			_column_list.Add("PropertyName","自定义表名");
			_list.Add("PropertyName",new CTableColumn("PropertyName","","VarChar",2));
			
			_arraylist.Add("TemplateName");
			_column_list.Add("TemplateName","模板名称");
			_list.Add("TemplateName",new CTableColumn("TemplateName","","VarChar",3));
			
			_arraylist.Add("SortID");
			_column_list.Add("SortID","SortID");
			_list.Add("SortID",new CTableColumn("SortID","","Int",4));
			
		}
		
		/// <summary>
		/// Returns a new descriptor on each call, built with the same name, type text and ordinal
		/// as the constructor's TemplateID entry.
		/// </summary>
		public static CTableColumn TemplateID
        {
            get
            {
                return new CTableColumn("TemplateID","","Int",1);
            }
        }

		public static CTableColumn PropertyName
        {
            get
            {
                return new CTableColumn("PropertyName","","VarChar",2);
            }
        }

		public static CTableColumn TemplateName
        {
            get
            {
                return new CTableColumn("TemplateName","","VarChar",3);
            }
        }

		public static CTableColumn SortID
        {
            get
            {
                return new CTableColumn("SortID","","Int",4);
            }
        }

        /// <summary>
        /// The private constructor makes this the only source of instances; each call constructs a
        /// new one.
        /// </summary>
        public static CQueryPara_250137 Instance()
        {
            return new CQueryPara_250137();
        }
		
        public override void Add(CTableColumn v_columnname,string v_columnvalue,OperationMark v_operation)
        {
            _propertycollection.Add(CQueryWherePara.Instance(v_columnname,v_columnvalue,v_operation));
        }
		
        /// <summary>
        /// The int operator is cast to OperationMark with no check that it names a defined member.
        /// </summary>
        public override void Add(CTableColumn v_columnname,string v_columnvalue,int v_operation)
        {
            _propertycollection.Add(CQueryWherePara.Instance(v_columnname,v_columnvalue,(OperationMark)v_operation));
        }

        public override void Add(CTableColumn v_columnname,string v_showcolumname)
        {
            _propertycollection.Add(CQueryShowPara.Instance(v_columnname,v_showcolumname));
        }

        public override void Add(CTableColumn v_columnname)
        {
            _propertycollection.Add(CQueryShowPara.Instance(v_columnname));
        }

        /// <summary>
        /// Creates the connection from the current connection string and disposes it after the
        /// query.
        /// </summary>
        public override DataTable Query(string v_sort)
        {
            using(SqlConnection sysconn = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                return Query(v_sort,sysconn);
            }
        }

        /// <summary>
        /// v_sort follows the where text after one space, verbatim, so pass a whole clause such as
        /// "order by SortID" or an empty string.
        /// </summary>
        public override DataTable Query(string v_sort,SqlConnection v_connection)
        {
            // sql语句处理
            StringBuilder showsqlstr = new StringBuilder();
            StringBuilder wheresqlstr = new StringBuilder();
            // 显示列处理
            string[] sa = ParaDescription.ShowKeys;
			
            // 条件列处理
            string[] sb = ParaDescription.WhereKeys;

            if(sa.Length > 0)
            {
                showsqlstr.Append("select ");
                for(int i=0;i<sa.Length;i++)
                {
                    CQueryShowPara v_showpara = ParaDescription.GetShowPara(sa[i]);
                    showsqlstr.Append(v_showpara.ColumName.Name + " as " + v_showpara.ShowColumName + ",");
                }

                // Drops the comma left after the last "Name as Alias," entry.
                showsqlstr.Remove(showsqlstr.Length-1,1);
                showsqlstr.Append(" from v_DocumentTemplate " + "with (nolock) ");
            }
            else
            {
                // 未传递输出列名称时，按照"*"全显示列
                showsqlstr.Append("select * from v_DocumentTemplate " + "with (nolock) ");
            }

            if(sb.Length > 0)
            {
                wheresqlstr.Append(" where ");
                for(int i=0;i<sb.Length;i++)
                {
                    CQueryWherePara v_para = ParaDescription.GetWherePara(sb[i]);
                    wheresqlstr.Append(v_para.ColumName.Name + " " + ConvertClass.ConvertOperationMark(v_para.Operation)+ " " + v_para.ColumValue + " and ");
                }
                // Removes the final "and " so that "TemplateID <op> 3 and " ends as "TemplateID
                // <op> 3 ".
                wheresqlstr.Remove(wheresqlstr.Length - 4,4);
            }

			if (OtherWhere.Trim() != "")
			{
				if (wheresqlstr.Length > 0)
				{
					wheresqlstr.Append(" and " + OtherWhere);
				}
				else
				{
					// With no built conditions, OtherWhere supplies the whole where clause.
					wheresqlstr.Append(" where " + OtherWhere);
				}
			}

            DataTable dt = CSqlServerDataQueryAcess.Instance().Run(showsqlstr.ToString() + wheresqlstr.ToString() + " " + v_sort,v_connection);
            return dt;
        }
		
        public override DataTable Query(int v_pagesize,int v_pageindex,string v_sort,OrderDirection v_orderdirection,out int o_allrecord_cnt)
        {
            o_allrecord_cnt = 0;
            using(SqlConnection sysconn = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                return Query(v_pagesize,v_pageindex,v_sort,v_orderdirection,out o_allrecord_cnt,sysconn);
            }
        }
		
        /// <summary>
        /// Appends " asc" or " desc" to v_sort unless the direction is none, e.g. "SortID" with asc
        /// becomes "SortID asc".
        /// </summary>
        public override DataTable Query(int v_pagesize,int v_pageindex,string v_sort,OrderDirection v_orderdirection,out int o_allrecord_cnt,SqlConnection v_connection)
        {
            o_allrecord_cnt = 0;
            if(v_orderdirection != OrderDirection.none)
            {
                if(v_orderdirection == OrderDirection.desc)
                {
                    v_sort = v_sort+ " desc";
                }
                else
                {
                    v_sort = v_sort+ " asc";
                }
            }

            // sql语句处理
            StringBuilder showsqlstr = new StringBuilder();
            StringBuilder wheresqlstr = new StringBuilder();
            // 显示列处理
            string[] sa = ParaDescription.ShowKeys;
			
            // 条件列处理
            string[] sb = ParaDescription.WhereKeys;

            // Both fragments carry no select or where keyword, because Run takes the view name and
            // each piece as separate arguments.
            if(sa.Length > 0)
            {
                for(int i=0;i<sa.Length;i++)
                {
                    CQueryShowPara v_showpara = ParaDescription.GetShowPara(sa[i]);
                    showsqlstr.Append(v_showpara.ColumName.Name + " as " + v_showpara.ShowColumName + ",");
                }

                showsqlstr.Remove(showsqlstr.Length-1,1);
            }
            else
            {
                // 未传递输出列名称时，按照"*"全显示列
                showsqlstr.Append("*");
            }
            

            if(sb.Length > 0)
            {
                for(int i=0;i<sb.Length;i++)
                {
                    CQueryWherePara v_para = ParaDescription.GetWherePara(sb[i]);
                    wheresqlstr.Append(v_para.ColumName.Name + " " + ConvertClass.ConvertOperationMark(v_para.Operation)+ " " + v_para.ColumValue + " and ");
                }
                wheresqlstr.Remove(wheresqlstr.Length - 4,4);
            }

			if (OtherWhere.Trim() != "")
			{
				if (wheresqlstr.Length > 0)
				{
					wheresqlstr.Append(" and " + OtherWhere);
				}
				else
				{
					// OtherWhere is appended without a keyword, matching the keyword-free
					// fragment.
					wheresqlstr.Append(OtherWhere);
				}
			}

            // o_allrecord_cnt was reset to 0 above and is written back by Run through ref.
            DataTable dt = CSqlServerDataQueryAcess.Instance().Run("v_DocumentTemplate",wheresqlstr.ToString(),showsqlstr.ToString(),v_sort,v_pagesize,v_pageindex,v_connection,ref o_allrecord_cnt);
            return dt;
        }
    }
}
