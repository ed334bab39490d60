/*
 * Builds and runs queries against the vo_BillNoticeState view, which has nine known columns.
 * Callers get an object from Instance, queue filter conditions and output columns through the Add
 * overloads, then call a Query overload. Add stores entries in _propertycollection. Query reads
 * them back through ParaDescription's ShowKeys and WhereKeys, appends OtherWhere, and passes the
 * SQL text to CSqlServerDataQueryAcess. The overloads without a connection build one from
 * CEnvironment's current connection string and dispose it once the query returns or throws.
 */
using System;
using System.Collections;
using System.Text;
using System.Data;
using System.Data.SqlClient;
using DataComponent.SqlServer;
using EvlaRa.DataLib;
using EvlaRa.WebAppPlat;


namespace PelteVio.Bill
{
	public class CQueryPara_200176:CQueryParaBase
	{
		/// <summary>
		/// Each getter returns a fresh CTableColumn whose name, SQL type and ordinal (1 to 9) match
		/// the entries the constructor puts in _list.
		/// </summary>
		public static CTableColumn ID
		{
			get{return new CTableColumn("ID","","Int",1);}
		}
		
		public static CTableColumn ApproveStatus
		{
			get{return new CTableColumn("ApproveStatus","","Char",2);}
		}
		
		public static CTableColumn ExecStatus
		{
			get{return new CTableColumn("ExecStatus","","Char",3);}
		}
		
		public static CTableColumn CustOpCode
		{
			get{return new CTableColumn("CustOpCode","","VarChar",4);}
		}
		
		public static CTableColumn OpCode
		{
			get{return new CTableColumn("OpCode","","VarChar",5);}
		}
		
		public static CTableColumn TransOpCode
		{
			get{return new CTableColumn("TransOpCode","","VarChar",6);}
		}
		
		public static CTableColumn Status
		{
			get{return new CTableColumn("Status","","Char",7);}
		}
		
		public static CTableColumn NowCustOpCode
		{
			get{return new CTableColumn("NowCustOpCode","","VarChar",8);}
		}
		
		public static CTableColumn NoticeNo
		{
			get{return new CTableColumn("NoticeNo","","VarChar",9);}
		}
		
		



		/// <summary>
		/// The constructor is not public, so Instance is the way to get an object. It fills three
		/// tables for each column: _arraylist keeps the order, _column_list holds the display
		/// caption keyed by name, and _list holds the CTableColumn. Hashtable.Add throws on a
		/// repeated key, so each name can be registered only once.
		/// </summary>
		CQueryPara_200176()
		{
			_propertycollection=CQueryParaCollection.Instance();
			_list=new Hashtable();
			_column_list=new Hashtable();
			_arraylist=new ArrayList();
			
			// This is the same view name that the Query methods write literally into their SQL.
			_viewname="vo_BillNoticeState";
			
			
			
			_arraylist.Add("ID"  );
			_column_list.Add("ID","单据ID");
			_list.Add("ID",new CTableColumn("ID","","Int",1));
			_arraylist.Add("ApproveStatus"  );
			_column_list.Add("ApproveStatus","审批状态");
			_list.Add("ApproveStatus",new CTableColumn("ApproveStatus","","Char",2));
			_arraylist.Add("ExecStatus"  );
			_column_list.Add("ExecStatus","执行状态");
			_list.Add("ExecStatus",new CTableColumn("ExecStatus","","Char",3));
			_arraylist.Add("CustOpCode"  );
			_column_list.Add("CustOpCode","业务员");
			_list.Add("CustOpCode",new CTableColumn("CustOpCode","","VarChar",4));
			_arraylist.Add("OpCode"  );
			_column_list.Add("OpCode","操作员");
			_list.Add("OpCode",new CTableColumn("OpCode","","VarChar",5));
			_arraylist.Add("TransOpCode"  );
			_column_list.Add("TransOpCode","转移业务员");
			_list.Add("TransOpCode",new CTableColumn("TransOpCode","","VarChar",6));
			_arraylist.Add("Status"  );
			_column_list.Add("Status","状态");
			_list.Add("Status",new CTableColumn("Status","","Char",7));
			_arraylist.Add("NowCustOpCode"  );
			_column_list.Add("NowCustOpCode","当前业务员");
			_list.Add("NowCustOpCode",new CTableColumn("NowCustOpCode","","VarChar",8));
			_arraylist.Add("NoticeNo"  );
			_column_list.Add("NoticeNo","开票单号");
			_list.Add("NoticeNo",new CTableColumn("NoticeNo","","VarChar",9));
		}


		/// <summary>
		/// Returns a new object on every call, so each query starts with its own key tables.
		/// </summary>
		public static CQueryPara_200176 Instance()
		{
			return new CQueryPara_200176();
		}

		/// <summary>
		/// A value plus an operator makes a where condition. Query pastes the value into the SQL
		/// text as given, so string values must already carry their quotes.
		/// </summary>
		public override void Add(CTableColumn v_columnname,String v_columnvalue,OperationMark v_operation)
		{
			_propertycollection.Add(CQueryWherePara.Instance(v_columnname,v_columnvalue,v_operation));
		}
		/// <summary>
		/// Same as above, except the int is cast straight to OperationMark.
		/// </summary>
		public override void Add(CTableColumn v_columnname,String v_columnvalue,int v_operation)
		{
			_propertycollection.Add(CQueryWherePara.Instance(v_columnname,v_columnvalue,(OperationMark)v_operation));
		}
		/// <summary>
		/// A caption makes a show column, which is written out as "name as caption". The
		/// one-argument form below leaves the caption to CQueryShowPara.
		/// </summary>
		public override void Add(CTableColumn v_columnname,String v_showcolumname)
		{
			_propertycollection.Add(CQueryShowPara.Instance(v_columnname,v_showcolumname));
		}
		public override void Add(CTableColumn v_columnname)
		{
			_propertycollection.Add(CQueryShowPara.Instance(v_columnname));
		}


		public override DataTable Query(String v_sort)
		{
			SqlConnection conn;
			// The connection is only constructed here; the finally block disposes it whether the
			// query succeeds or throws.
			conn=new SqlConnection(CEnvironment.Instance().CurrentConnectionStr);
			try
			{
				return Query(v_sort,conn);
			}
			finally
			{
				conn.Dispose();
			}
		}

		public override DataTable Query(String v_sort,SqlConnection v_connection)
		{
			StringBuilder showstr=new StringBuilder();
			StringBuilder wherestr=new StringBuilder();
			string[] showkeys=this.ParaDescription.ShowKeys;
			string[] wherekeys=this.ParaDescription.WhereKeys;

			// Each show column adds "Name as Caption," and the last comma is then removed, so "ID
			// as A,Status as B," becomes "ID as A,Status as B". With no show columns, every column
			// is selected.
			if(showkeys.Length>0)
			{
				showstr.Append("select ");
				for(int j=0;j<showkeys.Length;j++)
				{
					CQueryShowPara para=this.ParaDescription.GetShowPara(showkeys[j]);
					showstr.Append(para.ColumName.Name+" as "+para.ShowColumName+",");
				}
				showstr.Remove(showstr.Length-1,1);
				showstr.Append(" from vo_BillNoticeState with (nolock) ");
			}
			else
			{
				showstr.Append("select * from vo_BillNoticeState with (nolock) ");
			}
			// Each condition ends in " and ", and removing the last four characters drops "and ".
			// For example, a single condition on Status with value 'A' yields " where Status <op>
			// 'A' ".
			if(wherekeys.Length>0)
			{
				wherestr.Append(" where ");
				for(int j=0;j<wherekeys.Length;j++)
				{
					CQueryWherePara para=this.ParaDescription.GetWherePara(wherekeys[j]);
					wherestr.Append(para.ColumName.Name+" "+ConvertClass.ConvertOperationMark(para.Operation)+" "+para.ColumValue+" and ");
				}
				wherestr.Remove(wherestr.Length-4,4);
			}
			// OtherWhere is raw SQL. It is joined with "and" after the built conditions, or it
			// opens the where clause itself when there are none.
			if(OtherWhere.Trim()!="")
			{
				if(wherestr.Length>0)
				{
					wherestr.Append(" and " + OtherWhere);
				}
				else
					wherestr.Append(" where " + OtherWhere);
			}
			// v_sort is appended after a space exactly as given, so it must include its own "order
			// by" if ordering is wanted, or be empty.
			DataTable _dt=CSqlServerDataQueryAcess.Instance().Run(showstr.ToString()+wherestr.ToString()+" "+v_sort,v_connection);
			return _dt;
		}


		public override DataTable Query(int v_pagesize,int v_pageindex,String v_sort,OrderDirection v_orderdirection,out int o_allrecord_cnt)
		{
			o_allrecord_cnt=0; 
			SqlConnection conn;
			conn=new SqlConnection(CEnvironment.Instance().CurrentConnectionStr);
			try
			{
				return Query(v_pagesize, v_pageindex, v_sort, v_orderdirection,out o_allrecord_cnt, conn);
			}
			finally
			{
				conn.Dispose();
			}
		}

		public override DataTable Query(int v_pagesize,int v_pageindex,String v_sort,OrderDirection v_orderdirection,out int o_allrecord_cnt,SqlConnection v_connection)
		{
			o_allrecord_cnt=0; 
			// The direction is added to the sort text: sort "NoticeNo" with desc becomes "NoticeNo
			// desc". With none, the text is passed unchanged.
			if(v_orderdirection!=OrderDirection.none)
			{
				if(v_orderdirection==OrderDirection.desc)
					v_sort=v_sort+" desc";
				else
					v_sort=v_sort+" asc";
			}
			StringBuilder showstr=new StringBuilder();
			StringBuilder wherestr=new StringBuilder();
			string[] showkeys=this.ParaDescription.ShowKeys;
			string[] wherekeys=this.ParaDescription.WhereKeys;

			// Unlike the unpaged query, only the column list, a bare where text with no "where"
			// keyword, and the sort are built here. The view name goes to Run separately.
			if(showkeys.Length>0)
			{
				for(int j=0;j<showkeys.Length;j++)
				{
					CQueryShowPara para=this.ParaDescription.GetShowPara(showkeys[j]);
					showstr.Append(para.ColumName.Name+" as "+para.ShowColumName+",");
				}
				showstr.Remove(showstr.Length-1,1);
			}
			else
			{
				showstr.Append("*");
			}
			if(wherekeys.Length>0)
			{
				for(int j=0;j<wherekeys.Length;j++)
				{
					CQueryWherePara para=this.ParaDescription.GetWherePara(wherekeys[j]);
					wherestr.Append(para.ColumName.Name+" "+ConvertClass.ConvertOperationMark(para.Operation)+" "+para.ColumValue+" and ");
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
					wherestr.Append(OtherWhere);
			}
			// o_allrecord_cnt is passed by ref so Run can report the total row count. It stays 0
			// if Run leaves it unchanged.
			DataTable _dt=CSqlServerDataQueryAcess.Instance().Run("vo_BillNoticeState",wherestr.ToString(),showstr.ToString(),v_sort,v_pagesize,v_pageindex,v_connection,ref o_allrecord_cnt);
			return _dt;
		}
	}
}
