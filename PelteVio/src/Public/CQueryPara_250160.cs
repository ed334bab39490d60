/*
 * Describes the two-column view CompareDateField and builds SQL against it from the show and where
 * entries a caller adds. A new object comes from Instance, conditions and output columns are
 * registered through the Add overloads, and one Query overload then runs. The unpaged overloads
 * send a full select statement; the paged ones send the column list and condition text separately
 * to a paged runner, which also returns the total row count. Overloads without a connection create
 * one from the current environment's connection string and dispose it afterwards.
 */
namespace PelteVio.Public
{
	using System;
	using System.Data;
	using System.Collections;
	using System.Data.SqlClient;
	using System.Xml.Serialization;
	using EvlaRa.DataLib  ;
	using EvlaRa.WebAppPlat;
	using DataComponent.SqlServer ;

	#region    CQueryPara 
	public class CQueryPara_250160:CQueryParaBase
	{

		/// <summary>
		/// Each getter returns a new descriptor; ModuleID is ordinal 1 and FieldName ordinal 2,
		/// matching the constructor.
		/// </summary>
		public static CTableColumn ModuleID{ get { return new CTableColumn("ModuleID","","Int",1);}}
		public static CTableColumn FieldName{ get { return new CTableColumn("FieldName","","VarChar",2);}}
		

		/// <summary>
		/// Registers both columns in order, each with a label in _column_list and a descriptor in
		/// _list; a repeated name would make Hashtable.Add throw.
		/// </summary>
		private CQueryPara_250160()
		{
			_propertycollection=CQueryParaCollection.Instance();
			_list=new Hashtable();
			_column_list=new Hashtable();
			_arraylist=new ArrayList();
			// Must stay equal to the table name written literally in the Query strings.
			_viewname="CompareDateField";
			_arraylist.Add("ModuleID");
			_column_list.Add("ModuleID","模块名");
			_list.Add("ModuleID",new CTableColumn("ModuleID","","Int",1));
			_arraylist.Add("FieldName");
			_column_list.Add("FieldName","字段名");
			_list.Add("FieldName",new CTableColumn("FieldName","","VarChar",2));
		}

		public static CQueryPara_250160 Instance()
		{
			return new CQueryPara_250160();
		}
		
		public override void Add(CTableColumn v_columnname,string v_columnvalue,OperationMark v_operation)
		{
			_propertycollection.Add(CQueryWherePara.Instance(v_columnname,v_columnvalue,v_operation));
		}
		public override void Add(CTableColumn v_columnname,string v_columnvalue,int v_operation)
		{
			// An out-of-range int passes the cast unchecked.
			_propertycollection.Add(CQueryWherePara.Instance(v_columnname,v_columnvalue,(OperationMark)v_operation));
		}
		public override void Add(CTableColumn v_columnname,string  v_showcolumname)
		{
			_propertycollection.Add(CQueryShowPara.Instance(v_columnname,v_showcolumname));
		}
		public override void Add(CTableColumn v_columnname)
		{
			_propertycollection.Add(CQueryShowPara.Instance(v_columnname));
		}
				
		public override DataTable Query(string v_sort)
		{
            using (SqlConnection curConnection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                return Query(v_sort, curConnection);
            }
		}
		/// <summary>
		/// Select list and where clause are built separately and then joined with v_sort, which is
		/// appended verbatim after one space.
		/// </summary>
		public override DataTable Query(string v_sort,SqlConnection v_connection)
		{
			System.Text.StringBuilder sqlstring = new System.Text.StringBuilder();
			System.Text.StringBuilder wherestring = new System.Text.StringBuilder();			
			string[] strshows = ParaDescription.ShowKeys;
			string[] strwheres = ParaDescription.WhereKeys;
						
			if (strshows.Length >0)
			{
				sqlstring.Append("select ");
				for (int i=0;i<strshows.Length;i++)
				{
					CQueryShowPara showpara = ParaDescription.GetShowPara(strshows[i]);
					sqlstring.Append(showpara.ColumName.Name + " as " + showpara.ShowColumName + ",");
				}
				// Drops the comma left by the last show entry, e.g. "select ModuleID as
				// M,FieldName as F".
				sqlstring.Remove(sqlstring.Length-1,1);
				sqlstring.Append(" from CompareDateField with (nolock) ");
			}
			else
			{
				sqlstring.Append("select * from CompareDateField with (nolock) ");
			}

			if (strwheres.Length>0)
			{
				wherestring.Append(" where ");
				for (int i=0;i<strwheres.Length;i++)
				{
					CQueryWherePara wherepara = ParaDescription.GetWherePara(strwheres[i]);
					wherestring.Append(wherepara.ColumName.Name +" "+ConvertClass.ConvertOperationMark(wherepara.Operation) +" "+wherepara.ColumValue+" and ");
				}
				// Leaves a trailing space after the last condition; values are inserted unquoted
				// as given.
				wherestring.Remove(wherestring.Length-4,4);
			}
			if(OtherWhere.Trim()!="")
			{
				if (wherestring.Length>0)
				{
					wherestring.Append(" and "+OtherWhere);
				}
				else
				{
					// OtherWhere opens the clause when no registered condition exists.
					wherestring.Append(" where "+OtherWhere);
				}
			}
			DataTable  dt = CSqlServerDataQueryAcess.Instance().Run(sqlstring.ToString() + wherestring.ToString() + " " + v_sort, v_connection);
			return dt;
		}
		public override DataTable Query(int v_pagesize,int v_pageindex,string v_sort,OrderDirection v_orderdirection,out int o_allrecord_cnt)
		{
			o_allrecord_cnt=0;
            using (SqlConnection curConnection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                return Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt, curConnection);
            }
		}
		public override DataTable Query(int v_pagesize,int v_pageindex,string v_sort,OrderDirection v_orderdirection,out int o_allrecord_cnt,SqlConnection v_connection)
		{			
			// Assigned first because the variable is passed by ref to the runner.
			o_allrecord_cnt=0;
			// asc or desc is appended only for a direction other than none.
			if (v_orderdirection!=OrderDirection.none)
			{
				if (v_orderdirection == OrderDirection.desc)
				{
					v_sort+=" desc";
				}
				else
				{
					v_sort+=" asc";
				}
			}
			System.Text.StringBuilder sqlstring = new System.Text.StringBuilder();
			System.Text.StringBuilder wherestring = new System.Text.StringBuilder();			
			string[] strshows = ParaDescription.ShowKeys;
			string[] strwheres = ParaDescription.WhereKeys;
						
			if (strshows.Length >0)
			{
				for (int i=0;i<strshows.Length;i++)
				{
					CQueryShowPara showpara = ParaDescription.GetShowPara(strshows[i]);
					sqlstring.Append(showpara.ColumName.Name + " as " + showpara.ShowColumName + ",");
				}
				sqlstring.Remove(sqlstring.Length-1,1);
			}
			else
			{
				// "*" when no output column was registered.
				sqlstring.Append("*");
			}

			if (strwheres.Length>0)
			{
				for (int i=0;i<strwheres.Length;i++)
				{
					CQueryWherePara wherepara = ParaDescription.GetWherePara(strwheres[i]);
					wherestring.Append(wherepara.ColumName.Name +" "+ConvertClass.ConvertOperationMark(wherepara.Operation) +" "+wherepara.ColumValue+" and ");
				}
				wherestring.Remove(wherestring.Length-4,4);
			}
			if(OtherWhere.Trim()!="")
			{
				if (wherestring.Length>0)
				{
					wherestring.Append(" and "+OtherWhere);
				}
				else
				{
					// The paged condition text never contains the where keyword.
					wherestring.Append(OtherWhere);
				}
			}
			// Page size and index are passed through unchanged; the total count comes back by ref.
			DataTable  dt = CSqlServerDataQueryAcess.Instance().Run("CompareDateField",wherestring.ToString(),sqlstring.ToString() ,v_sort,v_pagesize,v_pageindex,v_connection,ref o_allrecord_cnt);
			return dt;
		}
	}
	#endregion
}
