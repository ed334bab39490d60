/*
 * Describes the Dict_ProfitItem table as nine typed columns and builds SQL text for it from
 * criteria gathered through the Add overloads. Callers get a builder from Instance, name columns
 * through the static properties, and add where-conditions or output columns into
 * _propertycollection. They then call a Query overload, which reads the criteria back through
 * ParaDescription's show and where keys. The plain Query overloads build and run a full select
 * statement. The paged ones pass the table name, a column list, the where text and the sort
 * separately to the data-access layer, which returns one page and the total row count.
 */
using System;
using System.Data;

using System.Data.SqlClient;

using System.Text;

using System.Collections;

using DataComponent.SqlServer;
using EvlaRa.DataLib;
using EvlaRa.WebAppPlat;

namespace PelteVio .Dict 
{
public class CQueryPara_2032 : CQueryParaBase
 {
	/// <summary>
	/// Each get builds a new CTableColumn from the column name, an empty second argument, the SQL
	/// type name and the column's ordinal. These are the same values the constructor registers for
	/// that column.
	/// </summary>
	public static CTableColumn ID
		 {
			 get { return new CTableColumn ("ID","","Int",1);} 
		 }
	public static CTableColumn DictType
		 {
			 get { return new CTableColumn ("DictType","","Int",2);} 
		 }
	public static CTableColumn ModuleID
		 {
			 get { return new CTableColumn ("ModuleID","","Int",3);} 
		 }
	public static CTableColumn CalcType
		 {
			 get { return new CTableColumn ("CalcType","","Int",4);} 
		 }
	public static CTableColumn ItemNo
		 {
			 get { return new CTableColumn ("ItemNo","","VarChar",5);} 
		 }
	public static CTableColumn ItemName
		 {
			 get { return new CTableColumn ("ItemName","","VarChar",6);} 
		 }
	public static CTableColumn Formula
		 {
			 get { return new CTableColumn ("Formula","","VarChar",7);} 
		 }
	public static CTableColumn Status
		 {
			 get { return new CTableColumn ("Status","","Char",8);} 
		 }
	public static CTableColumn SortID
		 {
			 get { return new CTableColumn ("SortID","","Int",9);} 
		 }
 /// <summary>
 /// The constructor is private, so Instance is the only way to create an object. It fills three
 /// lookups in one column order: _arraylist keeps the ordered names, _column_list maps each name to
 /// its caption, and _list maps each name to its CTableColumn. Hashtable.Add throws on a duplicate
 /// key, so each name may appear only once.
 /// </summary>
 private CQueryPara_2032()
		 {
			  _propertycollection = CQueryParaCollection.Instance ();
			  _list = new Hashtable ();
			  _column_list=new Hashtable ();
			  _arraylist = new ArrayList ();
			  // _viewname holds the same table name that the Query overloads write literally into
			  // their SQL.
			  _viewname = "Dict_ProfitItem";
			  _arraylist.Add ( "ID" );
			  _column_list.Add ("ID","ID");
			  _list.Add("ID",new CTableColumn ("ID","","Int",1));
			  _arraylist.Add ( "DictType" );
			  _column_list.Add ("DictType","字典类型");
			  _list.Add("DictType",new CTableColumn ("DictType","","Int",2));
			  _arraylist.Add ( "ModuleID" );
			  _column_list.Add ("ModuleID","模块ID");
			  _list.Add("ModuleID",new CTableColumn ("ModuleID","","Int",3));
			  _arraylist.Add ( "CalcType" );
			  _column_list.Add ("CalcType","核算类型");
			  _list.Add("CalcType",new CTableColumn ("CalcType","","Int",4));
			  _arraylist.Add ( "ItemNo" );
			  _column_list.Add ("ItemNo","项目编号");
			  _list.Add("ItemNo",new CTableColumn ("ItemNo","","VarChar",5));
			  _arraylist.Add ( "ItemName" );
			  _column_list.Add ("ItemName","项目名称");
			  _list.Add("ItemName",new CTableColumn ("ItemName","","VarChar",6));
			  _arraylist.Add ( "Formula" );
			  _column_list.Add ("Formula","核算公式");
			  _list.Add("Formula",new CTableColumn ("Formula","","VarChar",7));
			  _arraylist.Add ( "Status" );
			  _column_list.Add ("Status","状态");
			  _list.Add("Status",new CTableColumn ("Status","","Char",8));
			  _arraylist.Add ( "SortID" );
			  _column_list.Add ("SortID","排序号");
			  _list.Add("SortID",new CTableColumn ("SortID","","Int",9));
		 }
 		 /// <summary>
 		 /// Returns a new builder on every call; nothing is cached here.
 		 /// </summary>
 		 public static CQueryPara_2032 Instance()
		 {
			 return new CQueryPara_2032 ();
		 }
 		public override void Add(CTableColumn v_columnname,string v_columnvalue,OperationMark v_operation)
		 {
		 	 _propertycollection. Add (CQueryWherePara.Instance (v_columnname,v_columnvalue,v_operation ));
		 }
 		/// <summary>
 		/// The int is cast straight to OperationMark with no range check, so a number outside the
 		/// enum reaches ConvertOperationMark as an unnamed enum value.
 		/// </summary>
 		public override void Add(CTableColumn v_columnname,string v_columnvalue,int v_operation)
		 {
		 	 _propertycollection. Add (CQueryWherePara.Instance (v_columnname,v_columnvalue,(OperationMark)v_operation ));
		 }
 		/// <summary>
 		/// Adds an output column under an alias; the Query overloads write it as "Name as alias".
 		/// </summary>
 		public override void Add(CTableColumn v_columnname,string v_showcolumname)
		 {
		 	 _propertycollection.Add (CQueryShowPara.Instance (v_columnname,v_showcolumname ));
		 }
		public override void Add(CTableColumn v_columnname)
		 {
		 	 _propertycollection.Add (CQueryShowPara.Instance (v_columnname ));
		 }
		public override DataTable Query(string v_sort)
		 {
		 	 // The connection comes from the environment's current connection string and is
		 	 // disposed once the inner Query returns.
		 	 using (SqlConnection v_conn = new SqlConnection (CEnvironment.Instance().CurrentConnectionStr))
		 	 {
        	  		return Query (v_sort,v_conn);
		     } 
		 }
		public override DataTable Query(string v_sort,SqlConnection v_connection)
		 {
			  StringBuilder v_showsql_sb=new StringBuilder ();
			  StringBuilder v_wheresql_sb=new StringBuilder ();
			  string[] v_showkeys=ParaDescription.ShowKeys;
			  string[] v_wherekeys=ParaDescription.WhereKeys ;
			  if (v_showkeys.Length > 0)
			  {v_showsql_sb.Append ("select ");
			      for (int i=0;i<v_showkeys.Length ;i++)
			      {
				  	CQueryShowPara v_sp=ParaDescription.GetShowPara (v_showkeys[i]);
			      	  v_showsql_sb.Append (v_sp.ColumName.Name + " as " + v_sp.ShowColumName + ",");
			      }
			       // Drops the comma after the last column; for example, ItemNo and ItemName with
			       // aliases A and B give "select ItemNo as A,ItemName as B".
			       v_showsql_sb.Remove (v_showsql_sb.Length-1,1);
			       // The NOLOCK hint reads without taking shared locks, so rows from uncommitted
			       // transactions can appear in the result.
			       v_showsql_sb. Append (" from Dict_ProfitItem with (nolock) ");
			   }
			  else
			   { v_showsql_sb.Append ("select * from Dict_ProfitItem with (nolock) ");
			   }

			  if (v_wherekeys.Length > 0)
			   { v_wheresql_sb.Append (" where ");
			      for (int i=0;i<v_wherekeys.Length ;i++)
			      {
      			  			CQueryWherePara v_wp= ParaDescription.GetWherePara (v_wherekeys[i]);
			      	  // Each condition is written as the name, the operator text and then the
			      	  // value in single quotes, followed by " and ". A null value becomes an empty
			      	  // string and inner quotes are doubled, so O'Neil is written as 'O''Neil'.
			      	  v_wheresql_sb.Append (v_wp.ColumName.Name+" "+ConvertClass.ConvertOperationMark(v_wp.Operation)+" '"+(v_wp.ColumValue ?? "").Replace("'","''")+"'"+" and ");
			      }
			      // Removing four characters cuts "and " from the final " and ", which leaves one
			      // trailing space.
			      v_wheresql_sb.Remove (v_wheresql_sb.Length -4,4);
			   }
			  // A blank OtherWhere is skipped. Otherwise it is appended as is, either joined to
			  // the built conditions with "and" or opening the where clause itself.
			  if (OtherWhere.Trim() !="")
			  {
				  if (v_wheresql_sb.Length >0)
				  {
				  	v_wheresql_sb.Append (" and " + OtherWhere);
				  }
			      else
			      {
			      	v_wheresql_sb.Append (" where " + OtherWhere);
			      }
			    
			   }
			  // v_sort is appended verbatim after a space, so the caller must supply the whole
			  // trailing clause, including any order by keyword.
			  DataTable dt =CSqlServerDataQueryAcess.Instance().Run (v_showsql_sb.ToString ()+v_wheresql_sb.ToString () + " "+v_sort,v_connection );
			   return dt;
		 }
		
 		
		 public override DataTable Query(int v_pagesize,int v_pageindex,string v_sort,OrderDirection v_orderdirection,out int o_allrecord_cnt)
		 {
		 	o_allrecord_cnt=0;
			 using (SqlConnection v_conn = new SqlConnection (CEnvironment.Instance().CurrentConnectionStr))
		 	 {
        	  		return Query (v_pagesize,v_pageindex,v_sort,v_orderdirection,out o_allrecord_cnt,v_conn);
		     }
		 }
		
 		
		public override DataTable Query(int v_pagesize,int v_pageindex,string v_sort,OrderDirection v_orderdirection,out int o_allrecord_cnt,SqlConnection v_connection)
		 {
		 	 o_allrecord_cnt=0;
			 // The direction is appended to the sort text: desc adds " desc", none leaves v_sort
			 // unchanged, and any other value adds " asc". For example, SortID with asc becomes
			 // "SortID asc".
			 if (v_orderdirection!=OrderDirection.none)
			   { if (v_orderdirection==OrderDirection.desc)
			     { v_sort += " desc" ;}
			     else
			     { v_sort += " asc" ;}
			   } 
			  
			  StringBuilder v_showsql_sb=new StringBuilder ();
			  StringBuilder v_wheresql_sb=new StringBuilder ();

			  string[] v_showkeys=ParaDescription.ShowKeys;
			  string[] v_wherekeys=ParaDescription.WhereKeys ;
			  // Here the column list has no select or from, and an empty list becomes "*". The
			  // paging call receives the table name and this list separately.
			  if (v_showkeys.Length > 0)
			   { 
			      for (int i=0;i<v_showkeys.Length ;i++)
			      {
				  	CQueryShowPara v_sp=ParaDescription.GetShowPara (v_showkeys[i]);
			      	  v_showsql_sb.Append (v_sp.ColumName.Name + " as " + v_sp.ShowColumName + ",");
			      }
			       v_showsql_sb.Remove (v_showsql_sb.Length-1,1);
			    }
			  else
			   { 
			   	v_showsql_sb.Append ("*");
			   }
			  if (v_wherekeys.Length > 0)
			   { 
      			   	for (int i=0;i<v_wherekeys.Length ;i++)
			      {
	  			CQueryWherePara v_wp=ParaDescription.GetWherePara (v_wherekeys[i]);
			      	  v_wheresql_sb.Append (v_wp.ColumName.Name+" "+ConvertClass.ConvertOperationMark(v_wp.Operation)+" '"+(v_wp.ColumValue ?? "").Replace("'","''")+"'"+" and ");
			      }
			      v_wheresql_sb.Remove (v_wheresql_sb.Length -4,4);
			   }
			   if (OtherWhere.Trim() !="")
			  {
				  if (v_wheresql_sb.Length >0)
				  {
				  	v_wheresql_sb.Append (" and " + OtherWhere);
				  }
			      else
			      {
			      	// When there are no built conditions, the where text is OtherWhere alone with
			      	// no where keyword, in line with the keyword-free conditions built above.
			      	v_wheresql_sb.Append (OtherWhere);
			      }
			    
			   }
			   // o_allrecord_cnt is passed by ref so the paging call can store the total row count
			   // in it. It was set to zero first because a ref argument must be assigned.
			   DataTable dt=CSqlServerDataQueryAcess.Instance().Run ("Dict_ProfitItem",
			   v_wheresql_sb.ToString (),v_showsql_sb.ToString (),
			   v_sort ,v_pagesize,v_pageindex,v_connection,ref o_allrecord_cnt);
			   
			   return dt;
		 }
 }
}
