/*
 * Describes the view SpecialField as eight typed columns and turns registered show and where
 * entries into SQL against it. Callers obtain a new object from Instance, add output columns and
 * conditions, then call a Query overload. The unpaged overloads send a complete select statement
 * with any sort text appended. The paged overloads pass the column list, bare condition text,
 * sort, page size and page index to a runner that also returns the total row count. The overloads
 * without a connection create one from the current environment's connection string and dispose it
 * when done.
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
	public class CQueryPara_250168:CQueryParaBase
	{

		/// <summary>
		/// Each getter builds a new descriptor; ordinals 1 to 8 follow the constructor order.
		/// </summary>
		public static CTableColumn ID{ get { return new CTableColumn("ID","","Int",1);}}
		public static CTableColumn KindID{ get { return new CTableColumn("KindID","","Int",2);}}
		public static CTableColumn FieldKey{ get { return new CTableColumn("FieldKey","","VarChar",3);}}
		public static CTableColumn FieldValue{ get { return new CTableColumn("FieldValue","","VarChar",4);}}
		public static CTableColumn SortID{ get { return new CTableColumn("SortID","","Int",5);}}
		public static CTableColumn Status{ get { return new CTableColumn("Status","","Char",6);}}
		public static CTableColumn isCust{ get { return new CTableColumn("isCust","","Char",7);}}
		public static CTableColumn isop{ get { return new CTableColumn("isop","","Char",8);}}
		

		/// <summary>
		/// Registers all eight columns, each in _arraylist, _column_list and _list; Hashtable.Add
		/// throws if a name is registered twice.
		/// </summary>
		private CQueryPara_250168()
		{
			_propertycollection=CQueryParaCollection.Instance();
			_list=new Hashtable();
			_column_list=new Hashtable();
			_arraylist=new ArrayList();
			// Must match the literal table name used in both Query overloads.
			_viewname="SpecialField";
			_arraylist.Add("ID");
			_column_list.Add("ID","ID");
			_list.Add("ID",new CTableColumn("ID","","Int",1));
			_arraylist.Add("KindID");
			_column_list.Add("KindID","类型ID");
			_list.Add("KindID",new CTableColumn("KindID","","Int",2));
			_arraylist.Add("FieldKey");
			_column_list.Add("FieldKey","ID字段");
			_list.Add("FieldKey",new CTableColumn("FieldKey","","VarChar",3));
			_arraylist.Add("FieldValue");
			_column_list.Add("FieldValue","显示字段");
			_list.Add("FieldValue",new CTableColumn("FieldValue","","VarChar",4));
			_arraylist.Add("SortID");
			// SortID and Status get an empty label, unlike the other columns.
			_column_list.Add("SortID","");
			_list.Add("SortID",new CTableColumn("SortID","","Int",5));
			_arraylist.Add("Status");
			_column_list.Add("Status","");
			_list.Add("Status",new CTableColumn("Status","","Char",6));
			_arraylist.Add("isCust");
			_column_list.Add("isCust","是否客户");
			_list.Add("isCust",new CTableColumn("isCust","","Char",7));
			_arraylist.Add("isop");
			_column_list.Add("isop","是否操作员");
			_list.Add("isop",new CTableColumn("isop","","Char",8));
			
		}

		/// <summary>
		/// A new object per call, so conditions from one query never reach another.
		/// </summary>
		public static CQueryPara_250168 Instance()
		{
			return new CQueryPara_250168();
		}
		
		public override void Add(CTableColumn v_columnname,string v_columnvalue,OperationMark v_operation)
		{
			_propertycollection.Add(CQueryWherePara.Instance(v_columnname,v_columnvalue,v_operation));
		}
		public override void Add(CTableColumn v_columnname,string v_columnvalue,int v_operation)
		{
			// The int is cast to OperationMark without a range check.
			_propertycollection.Add(CQueryWherePara.Instance(v_columnname,v_columnvalue,(OperationMark)v_operation));
		}
		public override void Add(CTableColumn v_columnname,string  v_showcolumname)
		{
			// The given alias is written after " as " in the select list.
			_propertycollection.Add(CQueryShowPara.Instance(v_columnname,v_showcolumname));
		}
		public override void Add(CTableColumn v_columnname)
		{
			_propertycollection.Add(CQueryShowPara.Instance(v_columnname));
		}
				
		public override DataTable Query(string v_sort)
		{
            // The connection is disposed when the using block ends, after the inner call has
            // returned its table.
            using (SqlConnection curConnection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                return Query(v_sort, curConnection);
            }
		}
		public override DataTable Query(string v_sort,SqlConnection v_connection)
		{
			System.Text.StringBuilder sqlstring = new System.Text.StringBuilder();
			System.Text.StringBuilder wherestring = new System.Text.StringBuilder();			
			string[] strshows = ParaDescription.ShowKeys;
			string[] strwheres = ParaDescription.WhereKeys;
						
			// Two show entries such as FieldKey aliased K and FieldValue aliased V give "select
			// FieldKey as K,FieldValue as V from SpecialField with (nolock) " once the last comma
			// is removed.
			if (strshows.Length >0)
			{
				sqlstring.Append("select ");
				for (int i=0;i<strshows.Length;i++)
				{
					CQueryShowPara showpara = ParaDescription.GetShowPara(strshows[i]);
					sqlstring.Append(showpara.ColumName.Name + " as " + showpara.ShowColumName + ",");
				}
				sqlstring.Remove(sqlstring.Length-1,1);
				sqlstring.Append(" from SpecialField with (nolock) ");
			}
			else
			{
				sqlstring.Append("select * from SpecialField with (nolock) ");
			}

			if (strwheres.Length>0)
			{
				wherestring.Append(" where ");
				for (int i=0;i<strwheres.Length;i++)
				{
					CQueryWherePara wherepara = ParaDescription.GetWherePara(strwheres[i]);
					// Each condition adds "name op value and ", with the value inserted unquoted
					// as given.
					wherestring.Append(wherepara.ColumName.Name +" "+ConvertClass.ConvertOperationMark(wherepara.Operation) +" "+wherepara.ColumValue+" and ");
				}
				// Removing the last 4 characters drops "and " and keeps the preceding space.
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
					wherestring.Append(" where "+OtherWhere);
				}
			}
			// v_sort is appended after one space, so it must be a complete trailing clause or
			// empty.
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
			// Needed before passing the out parameter by ref to the runner.
			o_allrecord_cnt=0;
			// The direction word is appended only when a direction other than none is given.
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
				// With no show entries the runner receives "*" as its column list.
				sqlstring.Append("*");
			}

			if (strwheres.Length>0)
			{
				for (int i=0;i<strwheres.Length;i++)
				{
					CQueryWherePara wherepara = ParaDescription.GetWherePara(strwheres[i]);
					wherestring.Append(wherepara.ColumName.Name +" "+ConvertClass.ConvertOperationMark(wherepara.Operation) +" "+wherepara.ColumValue+" and ");
				}
				// Same trimming as the unpaged overload, but the text has no where keyword.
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
					// OtherWhere alone becomes the condition text when nothing else was
					// registered.
					wherestring.Append(OtherWhere);
				}
			}
			// The runner uses the table name, condition text, column list, sort, page size and
			// page index, and writes the total row count into o_allrecord_cnt.
			DataTable  dt = CSqlServerDataQueryAcess.Instance().Run("SpecialField",wherestring.ToString(),sqlstring.ToString() ,v_sort,v_pagesize,v_pageindex,v_connection,ref o_allrecord_cnt);
			return dt;
		}
	}
	#endregion
}
