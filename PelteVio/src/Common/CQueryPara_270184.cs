/*
 * Builds and runs read queries against the V_BankInfo view, and exposes each of its columns as a
 * static CTableColumn descriptor. A caller takes a new object from Instance, uses the Add
 * overloads to record where conditions and displayed columns in _propertycollection, and then
 * calls a Query overload. Query reads the show and where keys back through ParaDescription, joins
 * them into SQL text and hands that text to CSqlServerDataQueryAcess. The text goes either as one
 * full statement or as separate field, where and sort parts for a paged run, so every Add must
 * come before Query.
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
 public class CQueryPara_270184 : EvlaRa.DataLib.CQueryParaBase
    {
   #region 属性
  
        /// <summary>
        /// Each static descriptor builds a new CTableColumn on every read, with the same name, type
        /// and position that the constructor stores in _list. A caller can therefore pass it to Add
        /// directly; ID is position 1.
        /// </summary>
        public static CTableColumn ID
        {
            get
            {
                return new CTableColumn("ID","","Int",1);
            }
        }
        public static CTableColumn RecGUID
        {
            get
            {
                return new CTableColumn("RecGUID","","Char",2);
            }
        }
        public static CTableColumn ModuleID
        {
            get
            {
                return new CTableColumn("ModuleID","","Int",3);
            }
        }
        public static CTableColumn BillID
        {
            get
            {
                return new CTableColumn("BillID","","Int",4);
            }
        }
        public static CTableColumn BankName
        {
            get
            {
                return new CTableColumn("BankName","","VarChar",5);
            }
        }
        public static CTableColumn BankAddr
        {
            get
            {
                return new CTableColumn("BankAddr","","VarChar",6);
            }
        }
        public static CTableColumn BankAccountNo
        {
            get
            {
                return new CTableColumn("BankAccountNo","","VarChar",7);
            }
        }
        public static CTableColumn MoneyKind
        {
            get
            {
                return new CTableColumn("MoneyKind","","Int",8);
            }
        }
        public static CTableColumn SwitchCode
        {
            get
            {
                return new CTableColumn("SwitchCode","","VarChar",9);
            }
        }
        public static CTableColumn OpCode
        {
            get
            {
                return new CTableColumn("OpCode","","VarChar",10);
            }
        }
        public static CTableColumn Memo
        {
            get
            {
                return new CTableColumn("Memo","","VarChar",11);
            }
        }
        public static CTableColumn Status
        {
            get
            {
                return new CTableColumn("Status","","Char",12);
            }
        }
        public static CTableColumn SortID
        {
            get
            {
                return new CTableColumn("SortID","","Int",13);
            }
        }
 


   #endregion
      /// <summary>
      /// Private, so objects come only from Instance. It puts column names into _arraylist in
      /// declaration order, maps each name to its display caption in _column_list and to its
      /// descriptor in _list, and sets _viewname.
      /// </summary>
      private CQueryPara_270184()
      {
       
        _propertycollection=CQueryParaCollection.Instance();		
		_list = new System.Collections.Hashtable();  
		_column_list = new System.Collections.Hashtable();
        _arraylist=new System.Collections.ArrayList();
        _viewname="V_BankInfo";
		    // Each column goes under the same key into all three structures. Hashtable.Add throws
		    // ArgumentException on a key already present, so a column registered twice fails while
		    // the object is built.
		    _arraylist.Add("ID");
	_column_list.Add("ID","ID");
	_list.Add("ID",new CTableColumn("ID","","Int",1));
		    _arraylist.Add("RecGUID");
	_column_list.Add("RecGUID","RecGUID");
	_list.Add("RecGUID",new CTableColumn("RecGUID","","Char",2));
		    _arraylist.Add("ModuleID");
	_column_list.Add("ModuleID","模块号");
	_list.Add("ModuleID",new CTableColumn("ModuleID","","Int",3));
		    _arraylist.Add("BillID");
	_column_list.Add("BillID","单据ID");
	_list.Add("BillID",new CTableColumn("BillID","","Int",4));
		    _arraylist.Add("BankName");
	_column_list.Add("BankName","银行名称");
	_list.Add("BankName",new CTableColumn("BankName","","VarChar",5));
		    _arraylist.Add("BankAddr");
	_column_list.Add("BankAddr","银行地址");
	_list.Add("BankAddr",new CTableColumn("BankAddr","","VarChar",6));
		    _arraylist.Add("BankAccountNo");
	_column_list.Add("BankAccountNo","银行账号");
	_list.Add("BankAccountNo",new CTableColumn("BankAccountNo","","VarChar",7));
		    _arraylist.Add("MoneyKind");
	_column_list.Add("MoneyKind","币别");
	_list.Add("MoneyKind",new CTableColumn("MoneyKind","","Int",8));
		    _arraylist.Add("SwitchCode");
	_column_list.Add("SwitchCode","swift code");
	_list.Add("SwitchCode",new CTableColumn("SwitchCode","","VarChar",9));
		    _arraylist.Add("OpCode");
	_column_list.Add("OpCode","操作员");
	_list.Add("OpCode",new CTableColumn("OpCode","","VarChar",10));
		    _arraylist.Add("Memo");
	_column_list.Add("Memo","描述");
	_list.Add("Memo",new CTableColumn("Memo","","VarChar",11));
		    _arraylist.Add("Status");
	_column_list.Add("Status","状态");
	_list.Add("Status",new CTableColumn("Status","","Char",12));
		    _arraylist.Add("SortID");
	_column_list.Add("SortID","排序号");
	_list.Add("SortID",new CTableColumn("SortID","","Int",13));
		
        
        
      }        
    	    
      /// <summary>
      /// Returns a new object on each call, so conditions added to one query object never appear in
      /// another.
      /// </summary>
      public static CQueryPara_270184 Instance()
      {
		    return new CQueryPara_270184();     
      }
      #region override
    	/// <summary>
    	/// Records a where condition from the column, its value and the comparison mark. Query
    	/// later writes it as name, operator text and value.
    	/// </summary>
    	public override void  Add(EvlaRa.DataLib.CTableColumn v_columnname,string v_columnvalue,EvlaRa.DataLib.OperationMark v_operation)
		{
            _propertycollection.Add(CQueryWherePara.Instance(v_columnname,v_columnvalue,v_operation));	
		}
		 
		/// <summary>
		/// After the cast this matches the OperationMark overload; C# does not check that the int
		/// is a defined OperationMark member.
		/// </summary>
		public override void Add(EvlaRa.DataLib.CTableColumn v_columnname,string v_columnvalue,int v_operation)
		{
            _propertycollection.Add(CQueryWherePara.Instance(v_columnname,v_columnvalue,(OperationMark)v_operation));	

		}
		 
		/// <summary>
		/// Records a column to display under the given alias, which Query writes after 'as'.
		/// </summary>
		public override void Add(EvlaRa.DataLib.CTableColumn v_columnname,string v_showcolumname)
		{
            _propertycollection.Add(CQueryShowPara.Instance(v_columnname,v_showcolumname));	

		}
		
		public override void Add(EvlaRa.DataLib.CTableColumn v_columnname)
		{
            _propertycollection.Add(CQueryShowPara.Instance(v_columnname));	

		} 
		/// <summary>
		/// Opens a connection from the current environment's connection string and delegates to the
		/// two-argument Query. The using block disposes the connection once that call has returned
		/// its DataTable.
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
			// With one show column, BankName aliased Name, this yields 'select BankName as Name
			// from V_BankInfo with (nolock) '. With no show columns the else branch selects every
			// column.
			if(sk.Length>0)
			{
				strsql.Append("select ");
				for(int i=0;i<sk.Length;i++)
				{
					CQueryShowPara s=ParaDescription.GetShowPara(sk[i]);
					strsql.Append(s.ColumName.Name+" as "+s.ShowColumName+",");
				}
				strsql.Remove(strsql.Length-1,1);	
				strsql.Append(" from V_BankInfo with (nolock) ");
			}
			else
			{
				strsql.Append("select * from V_BankInfo with (nolock) ");
			}
      if(wk.Length>0)
			{
				strsql_where.Append(" where ");
				for(int i=0;i<wk.Length;i++)
				{
					CQueryWherePara w=ParaDescription.GetWherePara(wk[i]);
					// Name, operator text and value are joined as given, so any quoting a literal
					// needs must already be in the value. Every condition ends in ' and '.
					strsql_where.Append(w.ColumName.Name+" "+ConvertClass.ConvertOperationMark(w.Operation)+" "+w.ColumValue+" and ");
				}
				// Removes the final 'and ', so ' where ID = 5 and ' becomes ' where ID = 5 ' and
				// keeps the trailing space.
				strsql_where.Remove(strsql_where.Length-4,4);
			}
      
      // A non-blank OtherWhere is appended as raw SQL. It is joined with 'and' after recorded
      // conditions, or opens its own 'where' when there are none.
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
      // v_sort follows the where text after one space exactly as given, so it must carry its own
      // 'order by' keyword or be empty.
      System.Data.DataTable dt_return=CSqlServerDataQueryAcess.Instance().Run(strsql.ToString()+strsql_where.ToString()+" "+v_sort,v_connection);
			return dt_return;			
		}
		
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
      // The direction word is appended to v_sort, so 'SortID' with desc becomes 'SortID desc'.
      // With none, v_sort passes unchanged.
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
      // Only the field list is built here, with no 'select' or 'from', and '*' stands for all
      // columns.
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
      // Conditions are joined without a leading 'where' keyword; the where text goes to Run as a
      // separate argument.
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
            strsql_where.Append(OtherWhere);
         }
      }
      // Run takes the view name, where text, field list, sort, page size, page index and
      // connection, and writes the total record count back through o_allrecord_cnt.
      System.Data.DataTable dt_return=CSqlServerDataQueryAcess.Instance().Run("V_BankInfo",strsql_where.ToString(),strsql.ToString(),v_sort,v_pagesize,v_pageindex,v_connection,ref o_allrecord_cnt);
			return dt_return;		
		}
		#endregion
    }
}
