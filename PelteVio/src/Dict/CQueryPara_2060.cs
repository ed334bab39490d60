/*
 * Builds and runs read queries against the Dict_Organization table and its six columns.
 * Construction fills per-instance tables with each column's order, display label and descriptor,
 * and the static properties give callers descriptors for the Add overloads. Those overloads queue
 * conditions or shown columns in _propertycollection, and the Query overloads read
 * ParaDescription's show keys and where keys, plus OtherWhere, to produce SQL. The unpaged form
 * executes a full select built here, and the paged form sends the pieces separately to
 * CSqlServerDataQueryAcess.Run along with page size and index. Overloads without a connection
 * build one from the current connection string.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Text;
using System.Collections;
using EvlaRa.DataLib;
using DataComponent.SqlServer;
using EvlaRa.WebAppPlat;

//2060 Dict_Organization

namespace PelteVio.Dict
{
 public class CQueryPara_2060:CQueryParaBase
 {
   
   /// <summary>
   /// Every read builds a new descriptor whose last argument, 1 to 6, matches the column's position
   /// in the constructor's list.
   /// </summary>
   public static CTableColumn ID
   {
      get {return new CTableColumn("ID","","Int",1);}
   }
   public static CTableColumn OrgName
   {
      get {return new CTableColumn("OrgName","","VarChar",2);}
   }
   public static CTableColumn OrgEName
   {
      get {return new CTableColumn("OrgEName","","VarChar",3);}
   }
   public static CTableColumn Memo
   {
      get {return new CTableColumn("Memo","","VarChar",4);}
   }
   public static CTableColumn SortID
   {
      get {return new CTableColumn("SortID","","Int",5);}
   }
   public static CTableColumn Status
   {
      get {return new CTableColumn("Status","","Char",6);}
   }
    /// <summary>
    /// Kept private so that objects come only from Instance, each with its own tables.
    /// </summary>
    private CQueryPara_2060()
    {
        	this._propertycollection = CQueryParaCollection.Instance();
			this._list = new Hashtable();
			this._column_list = new Hashtable();
			// _arraylist records order, _column_list maps names to labels and _list maps names to
			// descriptors; adding a name twice would throw from Hashtable.Add.
			this._arraylist = new ArrayList();
			this._viewname = "Dict_Organization";
			//+++define query para++++
			this._arraylist.Add("ID");
			this._column_list.Add("ID","ID");
			this._list.Add("ID",new CTableColumn("ID","","Int",1));
			this._arraylist.Add("OrgName");
			this._column_list.Add("OrgName","组织名称");
			this._list.Add("OrgName",new CTableColumn("OrgName","","VarChar",2));
			this._arraylist.Add("OrgEName");
			this._column_list.Add("OrgEName","英文名称");
			this._list.Add("OrgEName",new CTableColumn("OrgEName","","VarChar",3));
			this._arraylist.Add("Memo");
			this._column_list.Add("Memo","备注");
			this._list.Add("Memo",new CTableColumn("Memo","","VarChar",4));
			this._arraylist.Add("SortID");
			this._column_list.Add("SortID","排序");
			this._list.Add("SortID",new CTableColumn("SortID","","Int",5));
			this._arraylist.Add("Status");
			this._column_list.Add("Status","状态");
			this._list.Add("Status",new CTableColumn("Status","","Char",6));
			//----define query para----
    }
    /// <summary>
    /// A new object is returned on each call.
    /// </summary>
    public static CQueryPara_2060 Instance()
    {
       return new CQueryPara_2060(); 
    }
    //---------------------------------
    public override void Add(CTableColumn v_columnname,string v_columnvalue,OperationMark v_operation)
    {
      this._propertycollection.Add(CQueryWherePara.Instance(v_columnname,v_columnvalue,v_operation));
    }
    public override void Add(CTableColumn v_columnname,string v_columnvalue,int v_operation)
    {
      // The integer is cast to OperationMark unchecked, so values outside the enum pass through.
      this._propertycollection.Add(CQueryWherePara.Instance(v_columnname,v_columnvalue,(OperationMark)v_operation));
    }
    public override void Add(CTableColumn v_columnname,string v_showcolumname)
    {
     // Registers a column shown under the alias v_showcolumname.
     this._propertycollection.Add(CQueryShowPara.Instance(v_columnname,v_showcolumname));
    }
    public override void Add(CTableColumn v_columnname)
    {
      this._propertycollection.Add(CQueryShowPara.Instance(v_columnname));
    }
    //---------------------------------
    public override DataTable Query(string v_sort)
    {
       // The connection is disposed as soon as the delegated Query returns.
       using (SqlConnection l_conn = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
       {
          return this.Query(v_sort,l_conn); 
       }
    }
    public override DataTable Query(string v_sort,SqlConnection v_connection)
    {
            StringBuilder l_showstr = new StringBuilder();
            StringBuilder l_wherestr = new StringBuilder();
            string[] l_showkeys = this.ParaDescription.ShowKeys;
            string[] l_wherekeys = this.ParaDescription.WhereKeys; 
            int i ;
            CQueryShowPara l_show ;
            if(l_showkeys.Length > 0)
            {
                l_showstr.Append("select ");
                for(i = 0; i < l_showkeys.Length ; i++)
                {
                   l_show = this.ParaDescription.GetShowPara(l_showkeys[i]);
                   l_showstr.Append(l_show.ColumName.Name + " as " + l_show.ShowColumName + ",");
                }
                // Trims the last comma: "OrgName as A,OrgEName as B," becomes "OrgName as
                // A,OrgEName as B".
                l_showstr.Remove(l_showstr.Length - 1 ,1);
                l_showstr.Append(" from Dict_Organization with (nolock) ");
            }
            else
            {
               // With nothing registered to show, every column is selected.
               l_showstr.Append("select * from Dict_Organization with (nolock) ");
            }
            
            int j ;
            CQueryWherePara l_where ;
            if(l_wherekeys.Length > 0)
            {
                l_wherestr.Append(" where ");
                for(j = 0; j < l_wherekeys.Length ; j++)
                {
                   l_where = this.ParaDescription.GetWherePara(l_wherekeys[j]);
                   // The condition text is column, operator from ConvertOperationMark and
                   // ColumValue as stored, each pair joined by " and ".
                   l_wherestr.Append(l_where.ColumName.Name + " " + ConvertClass.ConvertOperationMark(l_where.Operation) + " " + l_where.ColumValue + " and ");
                }
                // Removing four characters takes "and " off the final joiner, so "Status = 1 and
                // SortID > 0 and " becomes "Status = 1 and SortID > 0 ".
                l_wherestr.Remove(l_wherestr.Length - 4 ,4);
            }
            // Non-blank OtherWhere extends the registered conditions with " and ", or forms the
            // where clause by itself.
            if(this.OtherWhere.Trim() != "")
            {
              if(l_wherestr.Length > 0)
              {
                l_wherestr.Append(" and " + this.OtherWhere);
              }
              else
              {
                l_wherestr.Append(" where " + this.OtherWhere);
              }
            }
            // v_sort is appended verbatim, so it must be a full "order by" clause or empty.
            DataTable l_result = CSqlServerDataQueryAcess.Instance().Run(l_showstr.ToString() + l_wherestr.ToString() + " " + v_sort,v_connection);
            return l_result;
    }
    //---------------------------------
    public override DataTable Query(int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt)
    {
       o_allrecord_cnt = 0;
       using (SqlConnection l_conn = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
       {
          return this.Query(v_pagesize,v_pageindex,v_sort,v_orderdirection,out o_allrecord_cnt,l_conn); 
       }
    }
    /// <summary>
    /// Paged variant: the direction is appended to v_sort first, so "SortID" with desc becomes
    /// "SortID desc"; none adds nothing.
    /// </summary>
    public override DataTable Query(int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt,SqlConnection v_connection)
    {
     // Needed before the ref argument to Run further down.
     o_allrecord_cnt = 0;
     if(v_orderdirection != OrderDirection.none)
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
            StringBuilder l_showstr = new StringBuilder();
            StringBuilder l_wherestr = new StringBuilder();
            string[] l_showkeys = this.ParaDescription.ShowKeys;
            string[] l_wherekeys = this.ParaDescription.WhereKeys; 
            int i ;
            CQueryShowPara l_show ;
            if(l_showkeys.Length > 0)
            {
               // Produces only the aliased column list; Run supplies select and from.
               for(i = 0; i < l_showkeys.Length ; i++)
               {
                   l_show = this.ParaDescription.GetShowPara(l_showkeys[i]);
                   l_showstr.Append(l_show.ColumName.Name + " as " + l_show.ShowColumName + ",");
               }
               l_showstr.Remove(l_showstr.Length - 1 ,1);
            }
            else
            {
               // An empty show list becomes *.
               l_showstr.Append("*");
            }
            
            int j ;
            CQueryWherePara l_where ;
            if(l_wherekeys.Length > 0)
            {
                for(j = 0; j < l_wherekeys.Length ; j++)
                {
                   l_where = this.ParaDescription.GetWherePara(l_wherekeys[j]);
                   l_wherestr.Append(l_where.ColumName.Name + " " + ConvertClass.ConvertOperationMark(l_where.Operation) + " " + l_where.ColumValue + " and ");
                }
                l_wherestr.Remove(l_wherestr.Length - 4 ,4);
            }
            if(this.OtherWhere.Trim() != "")
            {
              if(l_wherestr.Length > 0)
              {
                l_wherestr.Append(" and " + this.OtherWhere);
              }
              else
              {
                // No where keyword here, because Run gets the condition as its own argument.
                l_wherestr.Append(this.OtherWhere);
              }
            }
            // Passes the table name, the condition, the columns, the sort, page size and page
            // index; o_allrecord_cnt goes by ref so Run can write into it.
            DataTable l_result = CSqlServerDataQueryAcess.Instance().Run("Dict_Organization",l_wherestr.ToString(),l_showstr.ToString(),v_sort,v_pagesize,v_pageindex,v_connection,ref o_allrecord_cnt);
            return l_result;
    }
    //---------------------------------
 }
}
