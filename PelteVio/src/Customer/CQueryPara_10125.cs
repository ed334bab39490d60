/*
 * Describes the columns of the VS_CustInsur view and builds SQL Server queries over it from the
 * entries registered through Add. The constructor fills three lookups keyed by column name. The
 * Add overloads push where or show entries into the inherited parameter collection, and the Query
 * overloads read them back through ParaDescription to build the select list and the where text.
 * All Add calls therefore have to come before Query.
 */
namespace PelteVio.Customer 
{
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.Data;
    using System.Data.SqlClient;
    using System.Text;
    using EvlaRa.DataLib;
    using EvlaRa.WebAppPlat;
    using DataComponent.SqlServer;

    public class CQueryPara_10125 : CQueryParaBase
    {
        /// <summary>
        /// Private, so instances come only from Instance. _arraylist keeps column order,
        /// _column_list maps each name to a display caption, and _list maps it to a CTableColumn
        /// whose trailing number is the column's 1-based position in that order.
        /// </summary>
        private CQueryPara_10125()
        {
            _propertycollection=CQueryParaCollection.Instance();
			_list =new Hashtable();
			_column_list=new Hashtable();
			_arraylist = new ArrayList();
			_viewname="VS_CustInsur";
			_arraylist.Add("CUSTID");
			_column_list.Add("CUSTID","客户id");
			_list.Add("CUSTID",new CTableColumn("CUSTID","","Int",1));
			_arraylist.Add("PZAmt");
			_column_list.Add("PZAmt","信报总额度");
			_list.Add("PZAmt",new CTableColumn("PZAmt","","Decimal",2));
			_arraylist.Add("PreUse");
			_column_list.Add("PreUse","预占用金额");
			_list.Add("PreUse",new CTableColumn("PreUse","","Decimal",3));
			_arraylist.Add("FactUse");
			_column_list.Add("FactUse","实际占用金额");
			_list.Add("FactUse",new CTableColumn("FactUse","","Decimal",4));
			_arraylist.Add("PreNoUse");
			_column_list.Add("PreNoUse","差额");
			_list.Add("PreNoUse",new CTableColumn("PreNoUse","","Decimal",5));
		}
	
		/// <summary>
		/// Each static property builds a fresh CTableColumn matching its _list entry, for passing
		/// to Add.
		/// </summary>
		public static CTableColumn CUSTID
		{
			get{return new CTableColumn("CUSTID","","Int",1);}
		}
		public static CTableColumn PZAmt
		{
			get{return new CTableColumn("PZAmt","","Decimal",2);}
		}
		public static CTableColumn PreUse
		{
			get{return new CTableColumn("PreUse","","Decimal",3);}
		}
		public static CTableColumn FactUse
		{
			get{return new CTableColumn("FactUse","","Decimal",4);}
		}
		public static CTableColumn PreNoUse
		{
			get{return new CTableColumn("PreNoUse","","Decimal",5);}
		}
	
		/// <summary>
		/// Returns a new object on every call, not a shared one.
		/// </summary>
		public static CQueryPara_10125 Instance()
		{
			return new CQueryPara_10125();
		}

		public override void Add(CTableColumn v_columnname,string v_columnvalue,OperationMark v_operation)
		{
			_propertycollection.Add(CQueryWherePara.Instance(v_columnname,v_columnvalue,v_operation));
		}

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

		public override System.Data.DataTable Query(string v_sort)
		{
			DataTable dt=null;
			SqlConnection dbconnection;
			using(dbconnection =new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
			{
				dt=this.Query(v_sort,dbconnection);
			}
			return dt;
		}

		/// <summary>
		/// Builds one complete statement: the select list, then the where text, then v_sort
		/// appended as given after a space, so any order by keyword must already be in v_sort.
		/// </summary>
		public override System.Data.DataTable Query(string v_sort,SqlConnection v_connection)
		{
			StringBuilder v_showsb=new StringBuilder();
			StringBuilder v_wheresb=new StringBuilder();
			string[] showcolumnnames=base.ParaDescription.ShowKeys;
			string[] wherenames=base.ParaDescription.WhereKeys;
			if (showcolumnnames.Length>0)
			{
				v_showsb.Append("select ");
				for(int i=0;i<showcolumnnames.Length;i++)
				{
					CQueryShowPara v_showpara=base.ParaDescription.GetShowPara(showcolumnnames[i]);
					v_showsb.Append(v_showpara.ColumName.Name+" as "+v_showpara.ShowColumName+",");
				}
				v_showsb.Remove(v_showsb.Length-1,1);
				v_showsb.Append(" from VS_CustInsur with (nolock) ");
			}
			else
				v_showsb.Append("select * from VS_CustInsur with (nolock) ");
			if (wherenames.Length>0)
			{
				v_wheresb.Append(" where ");
				for(int i=0;i<wherenames.Length;i++)
				{
					CQueryWherePara v_wherepara=base.ParaDescription.GetWherePara(wherenames[i]);
					v_wheresb.Append(v_wherepara.ColumName.Name+" "+ConvertClass.ConvertOperationMark(v_wherepara.Operation)+" "+v_wherepara.ColumValue+" and ");
				}
				// Every condition ends in " and ", and dropping the last four characters leaves
				// one space, e.g. " where CUSTID = 5 and " becomes " where CUSTID = 5 ".
				v_wheresb.Remove(v_wheresb.Length - 4,4);
			}
			// OtherWhere is raw condition text; it is joined with and after structured conditions,
			// otherwise it opens the where clause itself.
			if (OtherWhere.Trim()!="")
			{
				if (v_wheresb.Length>0)
					v_wheresb.Append(" and "+OtherWhere);
				else
					v_wheresb.Append(" where "+OtherWhere);
			}
			DataTable v_dt=CSqlServerDataQueryAcess.Instance().Run(v_showsb.ToString()+v_wheresb.ToString()+" "+v_sort,v_connection);
			return v_dt;


		}	
	
		public override System.Data.DataTable Query(int v_pagesize,int v_pageindex,string v_sort,OrderDirection v_orderdirection,out int o_allrecord_cnt)
		{
			o_allrecord_cnt =0;
			DataTable v_dt;
			SqlConnection dbconnection;
			using(dbconnection =new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
			{	
				v_dt=this.Query(v_pagesize,v_pageindex,v_sort,v_orderdirection,out o_allrecord_cnt,dbconnection);
			}
			return v_dt;
		}

		public override System.Data.DataTable Query(int v_pagesize,int v_pageindex,string v_sort,OrderDirection v_orderdirection,out int o_allrecord_cnt,SqlConnection v_connection)
		{
			o_allrecord_cnt =0;
			// A direction is added only when it is not none, e.g. "PZAmt" with desc becomes "PZAmt
			// desc"; any other value gives asc.
			if (v_orderdirection != OrderDirection.none)
			{
				if (v_orderdirection == OrderDirection.desc)
					v_sort=v_sort+" desc" ;
				else
					v_sort+=" asc" ;
			}
			// Unlike the unpaged overload, this one writes no select, from or where keywords: the
			// column list (or *) and the bare condition text go to the paging routine as separate
			// arguments.
			StringBuilder v_showsb=new StringBuilder();
			StringBuilder v_wheresb=new StringBuilder();
			string[] showcolumnnames=base.ParaDescription.ShowKeys;
			string[] wherenames=base.ParaDescription.WhereKeys;
			if (showcolumnnames.Length>0)
			{
				for(int i=0;i<showcolumnnames.Length;i++)
				{
					CQueryShowPara v_showpara=base.ParaDescription.GetShowPara(showcolumnnames[i]);
					v_showsb.Append(v_showpara.ColumName.Name+" as "+v_showpara.ShowColumName+",");
				}
				v_showsb.Remove(v_showsb.Length-1,1);
			}
			else
				v_showsb.Append("*");
		
			if (wherenames.Length>0)
			{
				for(int i=0;i<wherenames.Length;i++)
				{
					CQueryWherePara v_wherepara=base.ParaDescription.GetWherePara(wherenames[i]);
					v_wheresb.Append(v_wherepara.ColumName.Name+" "+ConvertClass.ConvertOperationMark(v_wherepara.Operation)+" "+v_wherepara.ColumValue+" and ");
				}
				v_wheresb.Remove(v_wheresb.Length - 4,4);
			}
			if (OtherWhere.Trim()!="")
			{
				if (v_wheresb.Length>0)
					v_wheresb.Append(" and "+OtherWhere);
				else
					v_wheresb.Append(OtherWhere);
			}
			// o_allrecord_cnt goes by ref so that the paging routine can report a total row count
			// along with the requested page.
			DataTable v_dt=CSqlServerDataQueryAcess.Instance().Run("VS_CustInsur",v_wheresb.ToString(),v_showsb.ToString(),v_sort,v_pagesize,v_pageindex,v_connection,ref o_allrecord_cnt);
			return v_dt;
		}	
	}
}
