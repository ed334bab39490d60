/*
 * Describes the vb_SumWithContractID view as three queryable columns and builds SQL against it
 * from collected show and where parameters. The constructor registers each column in an ordered
 * list, a caption table and a descriptor table, and the static properties return matching
 * descriptors for the Add overloads. The Query methods read the show and where keys from
 * ParaDescription, assemble the select list and the conditions, add OtherWhere, and hand the
 * result to CSqlServerDataQueryAcess, either whole or in pieces for paging.
 */
using System;
using System.Data;
using System.Text;
using System.Data.OleDb;
using System.Data.SqlClient;
using System.Data.Common;
using System.Collections;
using EvlaRa.WebAppPlat;
using EvlaRa.DataLib;

namespace PelteVio.Fee
{
	/// <summary>
	/// Summary description for CQueryPara_290011.     //数据表ftm_FeeDetail需要拼复杂视图的查询条件类，该测试类Owner为集合对象，聚集了其下数据表类
	/// </summary>
	 /// <remarks>
	 /// CQueryPara_290011为ftm_FeeDetail的查询类,实现了查询,表达了对数据库中表ftm_FeeDetail进行查询的数据结构,
	 /// 该类是传统类型CQueryPara类的派生类。是EvlaRa.DataLib.CQueryParaBase的子类。
	/// </remarks>
	///<viewname>vb_SumWithContractID</viewname>
	///<remarks>本类对应视图的说明为：
	///</remarks>
	///<see cref="EvlaRa.DataLib.CQueryPara" />
	public class CQueryPara_290011:CQueryParaBase
	{
		#region 属性
		///<property name="ContractID">拼复杂视图的字段：外销合同ID</property>
		public static CTableColumn ContractID
		{
			get
			{
				return new CTableColumn("ContractID" ,"","Int",1);
			}
		}
		///<property name="SumContract">拼复杂视图的字段：外销费用小计</property>
		public static CTableColumn SumContract
		{
			get
			{
				return new CTableColumn("SumContract" ,"","Decimal",2);
			}
		}
		///<property name="FeeName">拼复杂视图的字段：费用名称</property>
		public static CTableColumn FeeName
		{
			get
			{
				// FeeName is typed Int here, and the constructor entry uses the same type and
				// ordinal 3; the two must be kept alike.
				return new CTableColumn("FeeName" ,"","Int",3);
			}
		}
	
		#endregion

		#region 构造函数
		/// <summary>
		/// Private, so objects come only from Instance, and each one gets its own freshly filled
		/// tables.
		/// </summary>
		private CQueryPara_290011()
		{
		   _propertycollection=CQueryParaCollection.Instance();
		  _list=new Hashtable();
           _column_list=new Hashtable();
           _arraylist=new ArrayList();

		   // The Query methods also spell this view name literally, so a rename must change it in
		   // every place.
		   _viewname="vb_SumWithContractID";
		   
	   
		   // Every column goes into all three collections under the same key; Hashtable.Add throws
		   // on a repeated key.
		   _arraylist.Add("ContractID");
		   _column_list.Add("ContractID","外销合同ID");
			_list.Add("ContractID",new CTableColumn("ContractID" ,"","Int",1));

		   _arraylist.Add("SumContract");
		   _column_list.Add("SumContract","外销费用小计");
			_list.Add("SumContract",new CTableColumn("SumContract" ,"","Decimal",2));

		   _arraylist.Add("FeeName");
		   _column_list.Add("FeeName","费用名称");
			_list.Add("FeeName",new CTableColumn("FeeName" ,"","Int",3));


		
		}
		#endregion

		#region 从父类继承的方法
		public override void Add(CTableColumn v_columnname,string v_columnvalue,OperationMark v_operation)
		{
			_propertycollection.Add(CQueryWherePara.Instance(v_columnname,v_columnvalue,v_operation));
		}
	  
		public override void Add(CTableColumn v_columnname,string v_columnvalue,int v_operation)
		{
			// The cast to OperationMark accepts any integer without checking that it names a
			// defined member.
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
		#endregion

		public static CQueryPara_290011 Instance()
		{
			return new CQueryPara_290011();
		}

		#region 执行一次查询，并返回查询结果集
		///<method name="Query(string v_sort)">以不分页的方式进行排序查询</method>
		public override DataTable Query(string v_sort)
		{	
		   // The using block disposes the connection after the inner Query returns or throws; this
		   // method does not open it.
		   using(SqlConnection conn=new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
		   {
			   return Query(v_sort,conn);
		   }
		}

		///<method name="Query(string v_sort,SqlConnection v_connection)">使用已经打开的连接，以不分页的方式进行排序查询</method>
		public override DataTable Query(string v_sort,SqlConnection v_connection)
		{
		     StringBuilder selectstr=new StringBuilder();
		     StringBuilder wherestr=new StringBuilder();
		     string[] keys=ParaDescription.ShowKeys;
		     string[] wherekeys=ParaDescription.WhereKeys;

		     if(keys.Length>0)
		     {
		     selectstr.Append("select ");
		     for(int i=0;i<keys.Length;i++)
		     {   
			     CQueryShowPara showpara=ParaDescription.GetShowPara(keys[i]) ;
		      	 // With show keys ContractID (alias X) and SumContract (alias Y), the loop yields
		      	 // ContractID as X,SumContract as Y, and the next line removes the final comma.
		      	 selectstr.Append(showpara.ColumName.Name +" as " +showpara.ShowColumName +",");
		     }
		     selectstr.Remove(selectstr.Length-1,1);
		     selectstr.Append(" from vb_SumWithContractID with (nolock) ");
		     }
		     else
		     {
		     selectstr.Append("select * from vb_SumWithContractID with (nolock) ");
		     }
		     if(wherekeys.Length>0)
		     {   
		      wherestr.Append(" where ");
		     for(int i=0;i<wherekeys.Length;i++)
		     {
		       CQueryWherePara wherepara=ParaDescription.GetWherePara(wherekeys[i]);
		       // The value text is inserted without quoting, so it must already be a valid SQL
		       // literal for the column.
		       wherestr.Append(wherepara.ColumName.Name +" "+ ConvertClass.ConvertOperationMark(wherepara.Operation) +" "+ wherepara.ColumValue +" and "); 
		     }     
		     // Removes the closing and plus its trailing space, leaving one space after the last
		     // value.
		     wherestr.Remove(wherestr.Length-4,4);
		     }
		         if(OtherWhere.Trim()!="")
		     {
		      if(wherestr.Length>0)
		      {
			  wherestr.Append(" and "+OtherWhere);
		      }
		      else
		      {
			  // OtherWhere opens the clause only when no key condition was written; otherwise it
			  // follows an and.
			  wherestr.Append(" where "+OtherWhere);
		      }
		     }
		     // v_sort is appended verbatim after a space, so it must carry its own order by
		     // wording or be empty.
		     DataTable dt=DataComponent.SqlServer.CSqlServerDataQueryAcess.Instance().Run(selectstr.ToString()+wherestr.ToString() +" "+v_sort,v_connection);
		     return dt;
		}
		#endregion


		#region 执行一次查询，并返回查询结果集
		///<method name="Query(int v_pagesize,int v_pageindex,string v_sort,OrderDirection v_orderdirection,out int o_allrecord_cnt)">以分页的方式进行排序查询</method>
		public override DataTable Query(int v_pagesize,int v_pageindex,string v_sort,OrderDirection v_orderdirection,out int o_allrecord_cnt)
		{
		   o_allrecord_cnt=0;
		   using(SqlConnection conn=new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
		   {
			   return Query(v_pagesize,v_pageindex,v_sort,v_orderdirection,out o_allrecord_cnt,conn);
		   }
		}

		///<method name="Query(int v_pagesize,int v_pageindex,string v_sort,OrderDirection v_orderdirection,out int o_allrecord_cnt,SqlConnection v_connection)">使用已经打开的连接，以分页的方式进行排序查询</method>
		public override DataTable Query(int v_pagesize,int v_pageindex,string v_sort,OrderDirection v_orderdirection,out int o_allrecord_cnt ,SqlConnection v_connection)
    	{
			// Set before use because Run takes it by ref, which requires a definitely assigned
			// variable.
			o_allrecord_cnt=0;
		     // With desc or asc, the direction word is appended to v_sort; with none, v_sort
		     // passes on unchanged.
		     if(v_orderdirection!=OrderDirection.none)
		     {
		       if(v_orderdirection==OrderDirection.desc)
		       {
		         v_sort=v_sort+" desc";
		       }
		       else
		       {
		          v_sort=v_sort+" asc";
		       }
		     }
		     StringBuilder selectstr=new StringBuilder();
		     StringBuilder wherestr=new StringBuilder();
		     string[] keys=ParaDescription.ShowKeys;
		     string[] wherekeys=ParaDescription.WhereKeys;
		     if(keys.Length>0)
		     {
		     for(int i=0;i<keys.Length;i++)
		     {   
			     CQueryShowPara showpara=ParaDescription.GetShowPara(keys[i]);
		      	 selectstr.Append(showpara.ColumName.Name+" as "+showpara.ShowColumName+",");
		     }
		     selectstr.Remove(selectstr.Length-1,1);
		     }
		     else
		     {
		      // Without show keys, the column list passed to Run is *, meaning all view columns.
		      selectstr.Append("*");
		     }
		     if(wherekeys.Length>0)
		     {  
		     for(int i=0;i<wherekeys.Length;i++)
		     {
		       CQueryWherePara wherepara=ParaDescription.GetWherePara(wherekeys[i]);
		       wherestr.Append(wherepara.ColumName.Name+" "+ ConvertClass.ConvertOperationMark(wherepara.Operation) +" "+ wherepara.ColumValue +" and "); 
		     }     
		     wherestr.Remove(wherestr.Length-4,4);
		     }
		     if(OtherWhere.Trim()!="")
		     {
		      if(wherestr.Length>0)
		      {
    			  wherestr.Append(" and "+OtherWhere);
		      }
		      else
		      {
			  // The paged where text never contains the where keyword, so OtherWhere alone becomes
			  // the whole condition.
			  wherestr.Append(OtherWhere);
		      }
		     }
		     // Run gets the view name, conditions, columns, sort and paging values separately and
		     // may set the total count through the ref argument.
		     DataTable dt=DataComponent.SqlServer.CSqlServerDataQueryAcess.Instance().Run("vb_SumWithContractID" ,wherestr.ToString() ,selectstr.ToString(),v_sort,v_pagesize,v_pageindex,v_connection,ref o_allrecord_cnt);
		     return dt;
		}
	
		#endregion


	}
}
