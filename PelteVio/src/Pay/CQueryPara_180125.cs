/*
 * Builds and runs SELECT statements against the V_SearchPayFt view. The private constructor
 * registers six columns in three parallel collections. Callers record filter criteria and output
 * columns through the Add overloads, then call Query, which assembles SQL from the show and where
 * entries of ParaDescription plus any OtherWhere text. The unpaged overloads send one complete
 * statement to Run. The paged ones pass the view name, filter, column list and sort separately,
 * and receive a total record count.
 */
using System;
using System.Web;
using System.Data .SqlClient ;
using System.Text ;
using System .Collections ;
using System.Data ;
using EvlaRa.WebAppPlat ;
using DataComponent.SqlServer;
using EvlaRa.DataLib ;
namespace PelteVio.Pay 
{
	public class  CQueryPara_180125: CQueryParaBase 
	{
		/// <summary>
		/// Each access builds a new CTableColumn. The last argument is the column's position, the
		/// same number the constructor gives it.
		/// </summary>
		public static CTableColumn  BillId{get{return new CTableColumn("BillId","","Int",1);}}
		public static CTableColumn  BillNO{get{return new CTableColumn("BillNO","","VarChar",2);}}
		public static CTableColumn  ContractNo{get{return new CTableColumn("ContractNo","","VarChar",3);}}
		public static CTableColumn  FtAmt{get{return new CTableColumn("FtAmt","","Decimal",4);}}
		public static CTableColumn  Id{get{return new CTableColumn("Id","","Int",5);}}
		public static CTableColumn  PaymentReqId{get{return new CTableColumn("PaymentReqId","","Int",6);}}
		
		/// <summary>
		/// Each column goes under one key into _arraylist (order), _column_list (caption) and _list
		/// (a CTableColumn matching its static property). Hashtable.Add throws on a repeated key,
		/// so each name can be registered once.
		/// </summary>
		private CQueryPara_180125(){
			_propertycollection = CQueryParaCollection.Instance();
			_list = new Hashtable();
			_column_list = new Hashtable();
			_arraylist = new ArrayList();
			_viewname ="V_SearchPayFt";
			_arraylist.Add("BillId");
			_column_list.Add("BillId","出口发票号Id");
			_list.Add("BillId",new CTableColumn("BillId","","Int",1));
			_arraylist.Add("BillNO");
			_column_list.Add("BillNO","出口发票号");
			_list.Add("BillNO",new CTableColumn("BillNO","","VarChar",2));
			_arraylist.Add("ContractNo");
			_column_list.Add("ContractNo","外销合同号");
			_list.Add("ContractNo",new CTableColumn("ContractNo","","VarChar",3));
			_arraylist.Add("FtAmt");
			_column_list.Add("FtAmt","分摊金额");
			_list.Add("FtAmt",new CTableColumn("FtAmt","","Decimal",4));
			_arraylist.Add("Id");
			_column_list.Add("Id","付款申请明细Id");
			_list.Add("Id",new CTableColumn("Id","","Int",5));
			_arraylist.Add("PaymentReqId");
			_column_list.Add("PaymentReqId","付款申请Id");
			_list.Add("PaymentReqId",new CTableColumn("PaymentReqId","","Int",6));
			
			
		}
		public static CQueryPara_180125 Instance()
		{
			return new CQueryPara_180125();
		}
		/// <summary>
		/// Records a where criterion that Query later writes as 'name operator value'.
		/// </summary>
		public override void Add(  CTableColumn v_columnname,string v_columnvalue,OperationMark v_operation ) 
		{
			_propertycollection.Add(CQueryWherePara.Instance(v_columnname,v_columnvalue ,v_operation ));
		}
		/// <summary>
		/// The integer is cast to OperationMark without a range check, so a value outside the enum
		/// still passes through.
		/// </summary>
		public override void Add(  CTableColumn v_columnname,string v_columnvalue,int v_operation) 
		{
			_propertycollection.Add(CQueryWherePara.Instance(v_columnname,v_columnvalue ,(OperationMark)v_operation ));
		}
		public override void Add(  CTableColumn v_columnname,string v_showcolumname ) 
		{
			_propertycollection.Add(CQueryShowPara.Instance(v_columnname,v_showcolumname  ));
		}
		public override void Add(  CTableColumn v_columnname ) 
		{
			_propertycollection.Add(CQueryShowPara.Instance(v_columnname   ));
		}
		public override System.Data.DataTable Query(string v_sort)
		{
			using (SqlConnection conn = new SqlConnection (CEnvironment.Instance().CurrentConnectionStr )){ return Query(v_sort,conn);}
		}
		public override System.Data.DataTable Query(string v_sort,SqlConnection v_connection)
		{
			StringBuilder sb = new StringBuilder ();
			StringBuilder sbwhere = new StringBuilder ();
			string [] keys=ParaDescription.ShowKeys ;
			string [] wherekeys=ParaDescription.WhereKeys ;
			if (keys.Length >0)
			{
				sb.Append ("select ");
				for (int i=0;i<keys.Length ;i++)
				{
					CQueryShowPara showpara = ParaDescription.GetShowPara (keys[i]);
					sb.Append (showpara.ColumName.Name +" as "+ showpara.ShowColumName +",");
				}
				// Drops the trailing comma, so 'BillId as A,BillNO as B,' becomes 'BillId as
				// A,BillNO as B'.
				sb.Remove (sb.Length -1 ,1);
				
				sb.Append (" from V_SearchPayFt with (nolock) ");
			}
			else
			{
				sb.Append ("select * from V_SearchPayFt with (nolock) ");
			}		
			
			if (wherekeys.Length >0)
			{
				sbwhere.Append (" where ");
				for (int i=0;i<wherekeys.Length ;i++)
				{
					CQueryWherePara  wherpara = ParaDescription.GetWherePara (wherekeys[i]);
					// ColumValue is inserted verbatim, so any quotes a VarChar comparison needs
					// must already be in the value.
					sbwhere.Append (wherpara.ColumName.Name +" "+ ConvertClass.ConvertOperationMark( wherpara.Operation ) +" "+ wherpara.ColumValue  +" and " );
				}
				// Each clause ends in ' and '. Cutting four characters removes 'and ' and keeps a
				// space, e.g. ' where BillId = 5 and ' becomes ' where BillId = 5 '.
				sbwhere.Remove (sbwhere.Length -4 , 4);
			}
			
			if (OtherWhere.Trim ()!="")
			{
				if (sbwhere.Length >0)
				{
					sbwhere.Append (" and " + OtherWhere );
				}
				else
				{
					sbwhere.Append (" where " + OtherWhere );
				}
			}
			// v_sort is appended after one space with no keyword added, so it must hold the full
			// 'order by' clause. An empty string leaves the statement with no ordering.
			System.Data.DataTable dt = CSqlServerDataQueryAcess.Instance().Run(sb.ToString() + sbwhere.ToString() + " " + v_sort,v_connection );
			return dt;
		}
		public override System.Data.DataTable Query(int v_pagesize ,int v_pageindex ,string v_sort ,OrderDirection v_orderdirection ,out int o_allrecord_cnt )
		{
			o_allrecord_cnt =0;
			using (SqlConnection conn = new SqlConnection (CEnvironment.Instance().CurrentConnectionStr )){ return Query(v_pagesize,v_pageindex ,v_sort ,v_orderdirection ,out o_allrecord_cnt , conn);}
		}
		public override System.Data.DataTable Query(int v_pagesize ,int v_pageindex ,string v_sort ,OrderDirection v_orderdirection ,out int o_allrecord_cnt ,SqlConnection v_connection)
		{
			// The out parameter must be assigned before it is passed by ref to Run at the end.
			o_allrecord_cnt =0;
			// OrderDirection.none leaves v_sort untouched. Otherwise a direction is appended, e.g.
			// 'BillNO' with desc becomes 'BillNO desc'.
			if (v_orderdirection != OrderDirection.none)
			{
				if (v_orderdirection == OrderDirection.desc )
				{
					v_sort += " desc";
				}
				else
				{
					v_sort += " asc";
				}
			}
			StringBuilder sb = new StringBuilder ();
			StringBuilder sbwhere = new StringBuilder ();
			string [] keys=ParaDescription.ShowKeys ;
			string [] wherekeys=ParaDescription.WhereKeys ;
			// No 'select', 'from' or 'where' keyword is written in this overload. The view name
			// goes to Run as its own argument.
			if (keys.Length >0)
			{
				for (int i=0;i<keys.Length ;i++)
				{
					CQueryShowPara showpara = ParaDescription.GetShowPara (keys[i]);
					sb.Append ( showpara.ColumName.Name +" as "+ showpara.ShowColumName +"," );
				}
				sb.Remove (sb.Length -1 ,1);
			}
			else
			{
				sb.Append ("*");
			}		
			
			if (wherekeys.Length >0)
			{
				for (int i=0;i<wherekeys.Length ;i++)
				{
					CQueryWherePara  wherpara = ParaDescription.GetWherePara (wherekeys[i]);
					sbwhere.Append (wherpara.ColumName.Name +" "+ ConvertClass.ConvertOperationMark( wherpara.Operation ) +" "+ wherpara.ColumValue  +" and " );
				}
				sbwhere.Remove (sbwhere.Length -4 , 4);
			}
			
			if (OtherWhere.Trim ()!="")
			{
				if (sbwhere.Length >0)
				{
					sbwhere.Append (" and " + OtherWhere );
				}
				else
				{
					sbwhere.Append (OtherWhere );
				}
			}
			DataTable dt = CSqlServerDataQueryAcess.Instance().Run("V_SearchPayFt",sbwhere.ToString() ,sb.ToString(),v_sort ,v_pagesize ,v_pageindex, v_connection,ref o_allrecord_cnt);
return dt;
		}
		
	}
}
