/*
 * Builds and runs SQL Server queries from column parameters for a query definition that registers
 * no columns of its own. The Add overloads put where conditions (column, value, operator) and
 * shown columns (column, optional alias) into _propertycollection. The Query methods read show and
 * where keys from ParaDescription, join them with OtherWhere and pass the text to
 * CSqlServerDataQueryAcess. The overloads without a connection argument create one from
 * CEnvironment and dispose of it afterwards. The paged overloads also append a sort direction and
 * return the total row count.
 */
using System;
using System.Data;
using System.Text;
using System.Data.SqlClient;
using System.Collections;
using EvlaRa.DataLib;
using DataComponent.SqlServer;
using EvlaRa.WebAppPlat;
namespace PelteVio.Quoted
{
    /// <summary>
    /// 检验要求本单位检验单自动结果单(新)
    /// </summary>
    public class CQueryPara_60028 : CQueryParaBase
    {
        
        /// <summary>
        /// Starts every lookup table empty; the collection that the Add overloads fill comes from
        /// CQueryParaCollection.Instance().
        /// </summary>
        private CQueryPara_60028()
        {
            CQueryParaCollection m_QueryParaCollection = CQueryParaCollection.Instance();
            _propertycollection = m_QueryParaCollection;
			_list = new Hashtable();
            _column_list = new Hashtable();
            _arraylist=new ArrayList();
            _viewname="";
        }
        /// <summary>
        /// 实例化
        /// </summary>
        /// <returns></returns>
		public static CQueryPara_60028 Instance() 
		{
		    // Returns a new object on each call, so parameters added to one instance never reach
		    // another.
		    return new CQueryPara_60028();
		}

		public override void Add(CTableColumn v_columnname,string v_columnvalue,OperationMark v_operation)
		{
			_propertycollection.Add(CQueryWherePara.Instance(v_columnname,v_columnvalue,v_operation));
		}
		/// <summary>
		/// The int is cast to OperationMark with no range check.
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

		public override DataTable Query(string v_sort) 
		{
            // The using block disposes of the connection only after the inner call has returned
            // its table.
            using(SqlConnection m_SqlConnection=new SqlConnection(CEnvironment.Instance().CurrentConnectionStr)) 
			{
			  return Query(v_sort,m_SqlConnection);
			}
		}

	    public override DataTable Query(string v_sort,SqlConnection v_connection) 
	    { 
			StringBuilder m_fieldstr=new StringBuilder();
			StringBuilder m_conditionstr=new StringBuilder();
            string[] m_showcolumns=ParaDescription.ShowKeys;
			string[] m_wherecolumns=ParaDescription.WhereKeys;
			//--查询字段
            if (m_showcolumns.Length>0) 
			{
				 m_fieldstr.Append("select ");
                for (int i=0;i<m_showcolumns.Length;i++)
				{
                    CQueryShowPara m_queryshowpara=ParaDescription.GetShowPara(m_showcolumns[i]);
                    // Each shown column adds "Name as Alias,", so for name A and alias B the text
                    // grows by "A as B,".
                    m_fieldstr.Append(m_queryshowpara.ColumName.Name+" as "+m_queryshowpara.ShowColumName+",");
				}
                // Drops the comma left by the last column.
                m_fieldstr.Remove(m_fieldstr.Length-1,1);
				m_fieldstr.Append(" from  with (nolock) ");
			}
			else
			{
				m_fieldstr.Append("select * from  with (nolock) ");
			}
			//--条件
			if (m_wherecolumns.Length>0) 
			{
			   m_conditionstr.Append(" where ");
				for (int i=0;i<m_wherecolumns.Length;i++)
				{
                    CQueryWherePara m_querywherepara=ParaDescription.GetWherePara(m_wherecolumns[i]);
                    // The value is inserted as written, so string or date values must already
                    // carry their quotes.
                    m_conditionstr.Append(m_querywherepara.ColumName.Name+" "+ConvertClass.ConvertOperationMark(m_querywherepara.Operation)+" "+m_querywherepara.ColumValue+" and ");
				}
				// For one condition A = 1 the builder holds " where A = 1 and "; removing the last
				// four characters leaves " where A = 1 ".
				m_conditionstr.Remove(m_conditionstr.Length-4,4);
			}
			if (OtherWhere.Trim()!="")
			{  
				if (m_conditionstr.Length>0)
				{ 
					m_conditionstr.Append(" and "+OtherWhere);
				}
				else
				{ 
					m_conditionstr.Append(" where "+OtherWhere);
				}
			}
			// v_sort is appended after a single space with no keyword added, so it must hold its
			// own order by clause or be empty.
			DataTable m_DataTable=CSqlServerDataQueryAcess.Instance().Run(m_fieldstr.ToString()+m_conditionstr.ToString()+" "+v_sort,v_connection);
			return m_DataTable;
		}
	    public override DataTable Query(int v_pagesize,int v_pageindex,string v_sort,OrderDirection v_orderdirection,out int o_allrecord_cnt)
		{
			o_allrecord_cnt=0;
            using(SqlConnection m_SqlConnection=new SqlConnection(CEnvironment.Instance().CurrentConnectionStr)) 
			{
			  return Query(v_pagesize,v_pageindex,v_sort,v_orderdirection,out o_allrecord_cnt,m_SqlConnection);
			}
		}

		public override DataTable Query(int v_pagesize,int v_pageindex,string v_sort,OrderDirection v_orderdirection,out int o_allrecord_cnt,SqlConnection v_connection)
		{
			// The count stays 0 unless Run sets it through the ref argument.
			o_allrecord_cnt=0;
			// For v_sort "ID" and desc the sort becomes "ID desc"; any other direction except none
			// adds " asc", and none leaves it as passed.
			if (v_orderdirection!=OrderDirection.none)
				if (v_orderdirection==OrderDirection.desc)
					v_sort+=" desc";
				else
				{
					v_sort+=" asc";
				}
			StringBuilder m_fieldstr=new StringBuilder();
			StringBuilder m_conditionstr=new StringBuilder();
            string[] m_showcolumns=ParaDescription.ShowKeys;
			string[] m_wherecolumns=ParaDescription.WhereKeys;
			//--查询字段
			if (m_showcolumns.Length>0) 
			{
				for (int i=0;i<m_showcolumns.Length;i++)
				{
                    CQueryShowPara m_queryshowpara=ParaDescription.GetShowPara(m_showcolumns[i]);
                    m_fieldstr.Append(m_queryshowpara.ColumName.Name+" as "+m_queryshowpara.ShowColumName+",");
				}
                m_fieldstr.Remove(m_fieldstr.Length-1,1);
			}
			else
			{
				m_fieldstr.Append("*");
			}
			//--条件
			if (m_wherecolumns.Length>0) 
			{
				 
				for (int i=0;i<m_wherecolumns.Length;i++)
				{
                    CQueryWherePara m_querywherepara=ParaDescription.GetWherePara(m_wherecolumns[i]);
                    m_conditionstr.Append(m_querywherepara.ColumName.Name+" "+ConvertClass.ConvertOperationMark(m_querywherepara.Operation)+" "+m_querywherepara.ColumValue+" and ");
				}
				m_conditionstr.Remove(m_conditionstr.Length-4,4);
			}
			if (OtherWhere.Trim()!="")
			{  
				if (m_conditionstr.Length>0)
				{ 
					m_conditionstr.Append(" and "+OtherWhere);
				}
				else
				{ 
					// Unlike the unpaged overload, no where keyword is added, because the
					// condition goes to Run as its own argument.
					m_conditionstr.Append(OtherWhere);
				}
			}
			DataTable m_DataTable=CSqlServerDataQueryAcess.Instance().Run("",m_conditionstr.ToString(),m_fieldstr.ToString(),v_sort,v_pagesize,v_pageindex,v_connection,ref o_allrecord_cnt);
			return m_DataTable;
		}
	}
}
