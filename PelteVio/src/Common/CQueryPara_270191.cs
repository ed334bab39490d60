/*
 * Describes the V_Change_Info view as a set of columns and turns recorded conditions into SQL
 * against it. Instance gives a new object whose constructor registers all fourteen columns with
 * their captions. The Add overloads store where conditions and displayed columns in
 * _propertycollection, and the Query overloads read show and where keys through ParaDescription to
 * build the text. The unpaged Query runs one complete select statement. The paged Query passes
 * field list, where text and sort separately to CSqlServerDataQueryAcess.Run and gets the total
 * row count back.
 */
using System;
using System.Text;
using System.Data;
using System.Collections;
using EvlaRa.DataLib;
using EvlaRa.WebAppPlat;
using DataComponent.SqlServer;
using System.Data.SqlClient;

namespace PelteVio.Common
{
 public class CQueryPara_270191 : EvlaRa.DataLib.CQueryParaBase
    {
   #region 属性
  
        /// <summary>
        /// Reading a descriptor creates a new CTableColumn each time, with the same values the
        /// constructor puts in _list. ChgDate is the only column typed DateTime, and positions run
        /// 1 through 14.
        /// </summary>
        public static CTableColumn ID
        {
            get
            {
                return new CTableColumn("ID","","Int",1);
            }
        }
        public static CTableColumn ModuleId
        {
            get
            {
                return new CTableColumn("ModuleId","","Int",2);
            }
        }
        public static CTableColumn BIllID
        {
            get
            {
                return new CTableColumn("BIllID","","Int",3);
            }
        }
        public static CTableColumn BIllNo
        {
            get
            {
                return new CTableColumn("BIllNo","","VarChar",4);
            }
        }
        public static CTableColumn ChgNo
        {
            get
            {
                return new CTableColumn("ChgNo","","Int",5);
            }
        }
        public static CTableColumn ChgDate
        {
            get
            {
                return new CTableColumn("ChgDate","","DateTime",6);
            }
        }
        public static CTableColumn ChgOpName
        {
            get
            {
                return new CTableColumn("ChgOpName","","VarChar",7);
            }
        }
        public static CTableColumn ChgReason
        {
            get
            {
                return new CTableColumn("ChgReason","","VarChar",8);
            }
        }
        public static CTableColumn Chgterm
        {
            get
            {
                return new CTableColumn("Chgterm","","VarChar",9);
            }
        }
        public static CTableColumn ChgPTerm
        {
            get
            {
                return new CTableColumn("ChgPTerm","","VarChar",10);
            }
        }
        public static CTableColumn ChgNTerm
        {
            get
            {
                return new CTableColumn("ChgNTerm","","VarChar",11);
            }
        }
        public static CTableColumn Status
        {
            get
            {
                return new CTableColumn("Status","","Char",12);
            }
        }
        public static CTableColumn OpCode
        {
            get
            {
                return new CTableColumn("OpCode","","VarChar",13);
            }
        }
        public static CTableColumn OpName
        {
            get
            {
                return new CTableColumn("OpName","","VarChar",14);
            }
        }
 


   #endregion
      /// <summary>
      /// Reachable only through Instance. It builds three structures keyed by column name: an
      /// ordered name list, a name-to-caption table and a name-to-descriptor table. _viewname is
      /// set to V_Change_Info.
      /// </summary>
      private CQueryPara_270191()
      {
       
        _propertycollection=CQueryParaCollection.Instance();		
		_list = new System.Collections.Hashtable();  
		_column_list = new System.Collections.Hashtable();
        _arraylist=new System.Collections.ArrayList();
        _viewname="V_Change_Info";
		    _arraylist.Add("ID");
	_column_list.Add("ID","ID");
	_list.Add("ID",new CTableColumn("ID","","Int",1));
		    // Keys in _column_list and _list must be unique, because Hashtable.Add throws
		    // ArgumentException on a repeated name.
		    _arraylist.Add("ModuleId");
	_column_list.Add("ModuleId","模块代码");
	_list.Add("ModuleId",new CTableColumn("ModuleId","","Int",2));
		    _arraylist.Add("BIllID");
	_column_list.Add("BIllID","主表ID");
	_list.Add("BIllID",new CTableColumn("BIllID","","Int",3));
		    _arraylist.Add("BIllNo");
	_column_list.Add("BIllNo","单据号");
	_list.Add("BIllNo",new CTableColumn("BIllNo","","VarChar",4));
		    _arraylist.Add("ChgNo");
	_column_list.Add("ChgNo","变更次数");
	_list.Add("ChgNo",new CTableColumn("ChgNo","","Int",5));
		    _arraylist.Add("ChgDate");
	_column_list.Add("ChgDate","变更日期");
	_list.Add("ChgDate",new CTableColumn("ChgDate","","DateTime",6));
		    _arraylist.Add("ChgOpName");
	_column_list.Add("ChgOpName","变更人");
	_list.Add("ChgOpName",new CTableColumn("ChgOpName","","VarChar",7));
		    _arraylist.Add("ChgReason");
	_column_list.Add("ChgReason","变更原因");
	_list.Add("ChgReason",new CTableColumn("ChgReason","","VarChar",8));
		    _arraylist.Add("Chgterm");
	_column_list.Add("Chgterm","变更条款");
	_list.Add("Chgterm",new CTableColumn("Chgterm","","VarChar",9));
		    _arraylist.Add("ChgPTerm");
	_column_list.Add("ChgPTerm","变更前内容");
	_list.Add("ChgPTerm",new CTableColumn("ChgPTerm","","VarChar",10));
		    _arraylist.Add("ChgNTerm");
	_column_list.Add("ChgNTerm","变更后内容");
	_list.Add("ChgNTerm",new CTableColumn("ChgNTerm","","VarChar",11));
		    _arraylist.Add("Status");
	// For Status, OpCode and OpName the caption stored is simply the column name.
	_column_list.Add("Status","Status");
	_list.Add("Status",new CTableColumn("Status","","Char",12));
		    _arraylist.Add("OpCode");
	_column_list.Add("OpCode","OpCode");
	_list.Add("OpCode",new CTableColumn("OpCode","","VarChar",13));
		    _arraylist.Add("OpName");
	_column_list.Add("OpName","OpName");
	_list.Add("OpName",new CTableColumn("OpName","","VarChar",14));
		
        
        
      }        
    	    
      /// <summary>
      /// No object is shared: each call constructs a fresh one with an empty set of recorded
      /// conditions and show columns.
      /// </summary>
      public static CQueryPara_270191 Instance()
      {
		    return new CQueryPara_270191();     
      }
      #region override
    	/// <summary>
    	/// Adds a where condition; the unpaged Query later emits it as column name, the text
    	/// ConvertOperationMark gives for the mark, and the value.
    	/// </summary>
    	public override void  Add(EvlaRa.DataLib.CTableColumn v_columnname,string v_columnvalue,EvlaRa.DataLib.OperationMark v_operation)
		{
            _propertycollection.Add(CQueryWherePara.Instance(v_columnname,v_columnvalue,v_operation));	
		}
		 
		/// <summary>
		/// Casts the int straight to OperationMark. C# performs no range check, so an undefined
		/// number reaches ConvertOperationMark unchanged.
		/// </summary>
		public override void Add(EvlaRa.DataLib.CTableColumn v_columnname,string v_columnvalue,int v_operation)
		{
            _propertycollection.Add(CQueryWherePara.Instance(v_columnname,v_columnvalue,(OperationMark)v_operation));	

		}
		 
		/// <summary>
		/// Adds a displayed column; Query emits it as 'name as alias', with v_showcolumname as the
		/// alias.
		/// </summary>
		public override void Add(EvlaRa.DataLib.CTableColumn v_columnname,string v_showcolumname)
		{
            _propertycollection.Add(CQueryShowPara.Instance(v_columnname,v_showcolumname));	

		}
		
		/// <summary>
		/// Adds a displayed column with only the column and no alias argument.
		/// </summary>
		public override void Add(EvlaRa.DataLib.CTableColumn v_columnname)
		{
            _propertycollection.Add(CQueryShowPara.Instance(v_columnname));	

		} 
		/// <summary>
		/// Builds a connection from CEnvironment's current connection string for this one call and
		/// disposes it when the delegated Query returns.
		/// </summary>
		public override System.Data.DataTable Query(string v_sort)
		{
			using(SqlConnection cn=new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
			{
				return Query(v_sort,cn);
			}
		}
		/// <summary>		
		/// 1:所有内容 2:根据条件		
		/// 3：显示部分内容 4:显示部分内容根据条件 5：自定义显示列 6：自定义显示列并根据条件		
		/// </summary>		
		public override System.Data.DataTable Query(string v_sort,System.Data.SqlClient.SqlConnection v_connection)
		{
       System.Text.StringBuilder strsql=new System.Text.StringBuilder();   
       System.Text.StringBuilder strsql_where=new System.Text.StringBuilder();
       string[] sk=ParaDescription.ShowKeys;
			string[] wk=ParaDescription.WhereKeys;
			// With show keys ChgNo aliased N and ChgDate aliased D, the text becomes 'select ChgNo
			// as N,ChgDate as D' before the comma is cut and ' from V_Change_Info with (nolock) '
			// is appended. With no keys the query is 'select *'.
			if(sk.Length>0)
			{
				strsql.Append("select ");
				for(int i=0;i<sk.Length;i++)
				{
					CQueryShowPara s=ParaDescription.GetShowPara(sk[i]);
					strsql.Append(s.ColumName.Name+" as "+s.ShowColumName+",");
				}
				// Cuts the single comma left after the last listed column.
				strsql.Remove(strsql.Length-1,1);	
				strsql.Append(" from V_Change_Info with (nolock) ");
			}
			else
			{
				strsql.Append("select * from V_Change_Info with (nolock) ");
			}
      if(wk.Length>0)
			{
				strsql_where.Append(" where ");
				for(int i=0;i<wk.Length;i++)
				{
					CQueryWherePara w=ParaDescription.GetWherePara(wk[i]);
					// The value goes in unaltered. A DateTime or VarChar comparison, for example
					// on ChgDate or BIllNo, needs its quotes inside the value itself. Each
					// condition is followed by ' and '.
					strsql_where.Append(w.ColumName.Name+" "+ConvertClass.ConvertOperationMark(w.Operation)+" "+w.ColumValue+" and ");
				}
				// Strips the last 'and ' so the clause ends in a space and no dangling operator.
				strsql_where.Remove(strsql_where.Length-4,4);
			}
      
      // OtherWhere is raw SQL. When it is not blank it extends the recorded conditions with 'and',
      // or supplies the whole clause after 'where' when nothing was recorded.
      if(OtherWhere.Trim()!="")
      {
         if(strsql_where.Length>0)
         {
            strsql_where.Append(" and "+OtherWhere);
         }
         else
         {
            strsql_where.Append(" where "+OtherWhere);
         }
      }
      // The statement is select text, where text, a space and v_sort as given. An empty v_sort
      // leaves the rows unordered; otherwise v_sort must start with 'order by'.
      System.Data.DataTable dt_return=CSqlServerDataQueryAcess.Instance().Run(strsql.ToString()+strsql_where.ToString()+" "+v_sort,v_connection);
			return dt_return;			
		}
		
		/// <summary>
		/// Sets the out count to zero first, as C# requires before the call passes it on, then
		/// opens a connection and runs the paged overload.
		/// </summary>
		public override System.Data.DataTable Query(int v_pagesize,int v_pageindex,string v_sort,OrderDirection v_orderdirection,out int o_allrecord_cnt)
		{
       o_allrecord_cnt=0;
      using(SqlConnection cn=new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
			{
        return Query(v_pagesize,v_pageindex,v_sort,v_orderdirection,out o_allrecord_cnt,cn);
			}
		}
     
		public override System.Data.DataTable Query(int v_pagesize,int v_pageindex,string v_sort,OrderDirection v_orderdirection,out int o_allrecord_cnt,System.Data.SqlClient.SqlConnection v_connection)
		{
      o_allrecord_cnt=0;
      // Appends ' desc' or ' asc' to v_sort, so 'ChgNo' with asc becomes 'ChgNo asc'.
      // OrderDirection.none leaves it unchanged.
      if(v_orderdirection!=OrderDirection.none)
      {
         if(v_orderdirection==OrderDirection.desc)
         {
            v_sort+=" desc";
         }
         else
         {
            v_sort+=" asc";
         }
      }
      System.Text.StringBuilder strsql=new System.Text.StringBuilder();   
       System.Text.StringBuilder strsql_where=new System.Text.StringBuilder();
       string[] sk=ParaDescription.ShowKeys;
       string[] wk=ParaDescription.WhereKeys;
      // Builds the column list alone, with no 'select' keyword and no view name, since Run is
      // given the view separately; the list is '*' when nothing was chosen.
      if(sk.Length>0)
      {
        for(int i=0;i<sk.Length;i++)
         {
            CQueryShowPara s=ParaDescription.GetShowPara(sk[i]);
            strsql.Append(s.ColumName.Name+" as "+s.ShowColumName+",");
         }
         strsql.Remove(strsql.Length-1,1);	
      }
      else
      {
         strsql.Append("*");
      }
      // Conditions are joined with ' and ' without a 'where' prefix; the last 'and ' is then cut
      // the same way as in the unpaged query.
      if(wk.Length>0)
      {
        for(int i=0;i<wk.Length;i++)
         {
            CQueryWherePara w=ParaDescription.GetWherePara(wk[i]);
            strsql_where.Append(w.ColumName.Name+" "+ConvertClass.ConvertOperationMark(w.Operation)+" "+w.ColumValue+" and ");
         }
         strsql_where.Remove(strsql_where.Length-4,4);
      }

      
      if(OtherWhere.Trim()!="")
      {
         if(strsql_where.Length>0)
         {
            strsql_where.Append(" and "+OtherWhere);
         }
         else
         {
            // No recorded conditions, so OtherWhere by itself is the where text.
            strsql_where.Append(OtherWhere);
         }
      }
      // Passes view name, where text, field list, sort, page size, page index and connection to
      // Run. Run fills o_allrecord_cnt by ref with the total count and returns the rows of the
      // requested page.
      System.Data.DataTable dt_return=CSqlServerDataQueryAcess.Instance().Run("V_Change_Info",strsql_where.ToString(),strsql.ToString(),v_sort,v_pagesize,v_pageindex,v_connection,ref o_allrecord_cnt);
			return dt_return;		
		}
		#endregion
    }
}
