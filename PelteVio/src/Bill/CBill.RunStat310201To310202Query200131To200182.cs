/*
 * Hands report queries to their parameter objects and runs one statistics stored procedure inside
 * a transaction. Each Query overload takes one of several parameter types and passes the sort,
 * paging and connection to that object's own Query method. The two-argument forms build a
 * connection from CEnvironment's current connection string, and the other forms take the caller's
 * connection or pass none. For CPara_stat310201, Run maps the parameter object into 23
 * SqlParameters plus a leading return-value slot and executes the procedure on the caller's
 * connection and transaction. It rolls that transaction back itself when the result is not a
 * success. The one-argument Run overloads open their own connection and transaction and commit
 * only on success.
 */
using System;
using System.Data;
using System.Collections;
using EvlaRa.DataLib;
using DataComponent.SqlServer;
using EvlaRa.WebAppPlat;
using System.Data.SqlClient;

namespace PelteVio.Bill
{
	public partial class CBill
	{
		
		
		
		/// <summary>
		/// Paged query for CQueryPara_200131 with no connection argument, so the parameter object's
		/// own Query decides how to connect; the total row count across all pages comes back
		/// through o_allrecord_cnt.
		/// </summary>
		public DataTable Query(CQueryPara_200131 v_para, int v_pagesize, int v_pageindex,string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt)
		{
			// This zero is overwritten when v_para.Query assigns its out argument, so the count
			// returned is whatever the parameter object reports.
			o_allrecord_cnt=0;
			return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt);
		}
		
		
		
		/// <summary>
		/// Same paged query on a caller-supplied connection; note that in the call to v_para.Query
		/// the connection goes after the out count, not before it as in this signature.
		/// </summary>
		public DataTable Query(CQueryPara_200131 v_para, int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, SqlConnection v_connection, out int o_allrecord_cnt)
		{
			o_allrecord_cnt=0;
			return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt, v_connection);
		}
		
		
		
		/// <summary>
		/// Unpaged, sorted query for CQueryPara_200138 on a fresh connection built from
		/// CEnvironment's current connection string.
		/// </summary>
		public DataTable Query(CQueryPara_200138 v_para, string v_sort)
		{
			// The connection is created but not opened here; the using block disposes it as soon
			// as v_para.Query returns, so the DataTable must already be filled by then.
			using (SqlConnection l_connection=new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
			{
				return v_para.Query(v_sort, l_connection);
			}
		}
		
		
		
		/// <summary>
		/// Variant that leaves opening, reuse and disposal of the connection to the caller, so
		/// several queries can share one connection.
		/// </summary>
		public DataTable Query(CQueryPara_200138 v_para, string v_sort, SqlConnection v_connection)
		{
			return v_para.Query(v_sort, v_connection);
		}
		
		
		
		/// <summary>
		/// Paged query for CQueryPara_200138; as with every paged form without a connection,
		/// connection handling stays inside the parameter object.
		/// </summary>
		public DataTable Query(CQueryPara_200138 v_para, int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt)
		{
			o_allrecord_cnt=0;
			return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt);
		}
		
		
		
		/// <summary>
		/// Paged form on the caller's connection; o_allrecord_cnt again carries the total row
		/// count, not the number of rows in the returned page.
		/// </summary>
		public DataTable Query(CQueryPara_200138 v_para, int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, SqlConnection v_connection, out int o_allrecord_cnt)
		{
			o_allrecord_cnt=0;
			return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt, v_connection);
		}
		
		
		
		/// <summary>
		/// The four overloads for CQueryPara_200161 repeat the pattern above: two unpaged sorted
		/// forms (own connection or the caller's) and two paged forms that also return the overall
		/// row count.
		/// </summary>
		public DataTable Query(CQueryPara_200161 v_para, string v_sort)
		{
			// Disposed on return, like the other two-argument overloads; nothing here opens it.
			using (SqlConnection l_connection=new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
			{
				return v_para.Query(v_sort, l_connection);
			}
		}
		
		
		
		public DataTable Query(CQueryPara_200161 v_para, string v_sort, SqlConnection v_connection)
		{
			return v_para.Query(v_sort, v_connection);
		}
		
		
		
		public DataTable Query(CQueryPara_200161 v_para, int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt)
		{
			o_allrecord_cnt=0;
			return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt);
		}
		
		
		
		public DataTable Query(CQueryPara_200161 v_para, int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, SqlConnection v_connection, out int o_allrecord_cnt)
		{
			o_allrecord_cnt=0;
			return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt, v_connection);
		}
		
		
		
		/// <summary>
		/// Same four-overload pattern for CQueryPara_200164.
		/// </summary>
		public DataTable Query(CQueryPara_200164 v_para, string v_sort)
		{
			using (SqlConnection l_connection=new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
			{
				return v_para.Query(v_sort, l_connection);
			}
		}
		
		
		
		public DataTable Query(CQueryPara_200164 v_para, string v_sort, SqlConnection v_connection)
		{
			return v_para.Query(v_sort, v_connection);
		}
		
		
		
		/// <summary>
		/// The paged forms take v_orderdirection alongside v_sort; the unpaged forms pass only
		/// v_sort.
		/// </summary>
		public DataTable Query(CQueryPara_200164 v_para, int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt)
		{
			o_allrecord_cnt=0;
			return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt);
		}
		
		
		
		public DataTable Query(CQueryPara_200164 v_para, int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, SqlConnection v_connection, out int o_allrecord_cnt)
		{
			o_allrecord_cnt=0;
			return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt, v_connection);
		}
		
		
		/// <summary>
		/// Same four-overload pattern for CQueryPara_200145.
		/// </summary>
		public DataTable Query(CQueryPara_200145 v_para, string v_sort)
		{
			using (SqlConnection l_connection=new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
			{
				return v_para.Query(v_sort, l_connection);
			}
		}
		
		
		public DataTable Query(CQueryPara_200145 v_para, string v_sort, SqlConnection v_connection)
		{
			return v_para.Query(v_sort, v_connection);
		}
		
		
		public DataTable Query(CQueryPara_200145 v_para, int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt)
		{
			o_allrecord_cnt=0;
			return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt);
		}
		
		
		public DataTable Query(CQueryPara_200145 v_para, int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, SqlConnection v_connection, out int o_allrecord_cnt)
		{
			o_allrecord_cnt=0;
			return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt, v_connection);
		}
		
		
		/// <summary>
		/// Same four-overload pattern for CQueryPara_200144.
		/// </summary>
		public DataTable Query(CQueryPara_200144 v_para, string v_sort)
		{
			using (SqlConnection l_connection=new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
			{
				return v_para.Query(v_sort, l_connection);
			}
		}
		
		
		public DataTable Query(CQueryPara_200144 v_para, string v_sort, SqlConnection v_connection)
		{
			return v_para.Query(v_sort, v_connection);
		}
		
		
		public DataTable Query(CQueryPara_200144 v_para, int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt)
		{
			o_allrecord_cnt=0;
			return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt);
		}
		
		
		public DataTable Query(CQueryPara_200144 v_para, int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, SqlConnection v_connection, out int o_allrecord_cnt)
		{
			o_allrecord_cnt=0;
			return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt, v_connection);
		}
		
		
		
		/// <summary>
		/// Same four-overload pattern for CQueryPara_200170.
		/// </summary>
		public DataTable Query(CQueryPara_200170 v_para, string v_sort)
		{
			using (SqlConnection l_connection=new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
			{
				return v_para.Query(v_sort, l_connection);
			}
		}
		
		
		
		public DataTable Query(CQueryPara_200170 v_para, string v_sort, SqlConnection v_connection)
		{
			return v_para.Query(v_sort, v_connection);
		}
		
		
		
		public DataTable Query(CQueryPara_200170 v_para, int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt)
		{
			o_allrecord_cnt=0;
			return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt);
		}
		
		
		
		public DataTable Query(CQueryPara_200170 v_para, int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, SqlConnection v_connection, out int o_allrecord_cnt)
		{
			o_allrecord_cnt=0;
			return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt, v_connection);
		}
		
		
		
		/// <summary>
		/// Same four-overload pattern for CQueryPara_200154.
		/// </summary>
		public DataTable Query(CQueryPara_200154 v_para, string v_sort)
		{
			using (SqlConnection l_connection=new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
			{
				return v_para.Query(v_sort, l_connection);
			}
		}
		
		
		
		public DataTable Query(CQueryPara_200154 v_para, string v_sort, SqlConnection v_connection)
		{
			return v_para.Query(v_sort, v_connection);
		}
		
		
		
		public DataTable Query(CQueryPara_200154 v_para, int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt)
		{
			o_allrecord_cnt=0;
			return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt);
		}
		
		
		
		public DataTable Query(CQueryPara_200154 v_para, int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, SqlConnection v_connection, out int o_allrecord_cnt)
		{
			o_allrecord_cnt=0;
			return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt, v_connection);
		}
		
		
		
		/// <summary>
		/// Same four-overload pattern for CQueryPara_200155.
		/// </summary>
		public DataTable Query(CQueryPara_200155 v_para, string v_sort)
		{
			using (SqlConnection l_connection=new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
			{
				return v_para.Query(v_sort, l_connection);
			}
		}
		
		
		
		public DataTable Query(CQueryPara_200155 v_para, string v_sort, SqlConnection v_connection)
		{
			return v_para.Query(v_sort, v_connection);
		}
		
		
		
		public DataTable Query(CQueryPara_200155 v_para, int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt)
		{
			o_allrecord_cnt=0;
			return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt);
		}
		
		
		
		public DataTable Query(CQueryPara_200155 v_para, int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, SqlConnection v_connection, out int o_allrecord_cnt)
		{
			o_allrecord_cnt=0;
			return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt, v_connection);
		}
		
		
		/// <summary>
		/// Same four-overload pattern for CQueryPara_200172.
		/// </summary>
		public DataTable Query(CQueryPara_200172 v_para, string v_sort)
		{
			using (SqlConnection l_connection=new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
			{
				return v_para.Query(v_sort, l_connection);
			}
		}
		
		
		public DataTable Query(CQueryPara_200172 v_para, string v_sort, SqlConnection v_connection)
		{
			return v_para.Query(v_sort, v_connection);
		}
		
		
		public DataTable Query(CQueryPara_200172 v_para, int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt)
		{
			o_allrecord_cnt=0;
			return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt);
		}
		
		
		public DataTable Query(CQueryPara_200172 v_para, int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, SqlConnection v_connection, out int o_allrecord_cnt)
		{
			o_allrecord_cnt=0;
			return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt, v_connection);
		}
		
		
		
		/// <summary>
		/// Same four-overload pattern for CQueryPara_200169.
		/// </summary>
		public DataTable Query(CQueryPara_200169 v_para, string v_sort)
		{
			using (SqlConnection l_connection=new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
			{
				return v_para.Query(v_sort, l_connection);
			}
		}
		
		
		
		public DataTable Query(CQueryPara_200169 v_para, string v_sort, SqlConnection v_connection)
		{
			return v_para.Query(v_sort, v_connection);
		}
		
		
		
		public DataTable Query(CQueryPara_200169 v_para, int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt)
		{
			o_allrecord_cnt=0;
			return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt);
		}
		
		
		
		public DataTable Query(CQueryPara_200169 v_para, int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, SqlConnection v_connection, out int o_allrecord_cnt)
		{
			o_allrecord_cnt=0;
			return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt, v_connection);
		}
		
		
		
		/// <summary>
		/// Same four-overload pattern for CQueryPara_200159.
		/// </summary>
		public DataTable Query(CQueryPara_200159 v_para, string v_sort)
		{
			using (SqlConnection l_connection=new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
			{
				return v_para.Query(v_sort, l_connection);
			}
		}
		
		
		
		public DataTable Query(CQueryPara_200159 v_para, string v_sort, SqlConnection v_connection)
		{
			return v_para.Query(v_sort, v_connection);
		}
		
		
		
		public DataTable Query(CQueryPara_200159 v_para, int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt)
		{
			o_allrecord_cnt=0;
			return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt);
		}
		
		
		
		public DataTable Query(CQueryPara_200159 v_para, int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, SqlConnection v_connection, out int o_allrecord_cnt)
		{
			o_allrecord_cnt=0;
			return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt, v_connection);
		}
		
		
		
		/// <summary>
		/// Same four-overload pattern for CQueryPara_200174.
		/// </summary>
		public DataTable Query(CQueryPara_200174 v_para, string v_sort)
		{
			using (SqlConnection l_connection=new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
			{
				return v_para.Query(v_sort, l_connection);
			}
		}
		
		
		
		public DataTable Query(CQueryPara_200174 v_para, string v_sort, SqlConnection v_connection)
		{
			return v_para.Query(v_sort, v_connection);
		}
		
		
		
		public DataTable Query(CQueryPara_200174 v_para, int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt)
		{
			o_allrecord_cnt=0;
			return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt);
		}
		
		
		
		public DataTable Query(CQueryPara_200174 v_para, int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, SqlConnection v_connection, out int o_allrecord_cnt)
		{
			o_allrecord_cnt=0;
			return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt, v_connection);
		}
		
		
		
		/// <summary>
		/// Same four-overload pattern for CQueryPara_200182, the last query type in this file.
		/// </summary>
		public DataTable Query(CQueryPara_200182 v_para, string v_sort)
		{
			using (SqlConnection l_connection=new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
			{
				return v_para.Query(v_sort, l_connection);
			}
		}
		
		
		
		public DataTable Query(CQueryPara_200182 v_para, string v_sort, SqlConnection v_connection)
		{
			return v_para.Query(v_sort, v_connection);
		}
		
		
		
		public DataTable Query(CQueryPara_200182 v_para, int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt)
		{
			o_allrecord_cnt=0;
			return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt);
		}
		
		
		
		public DataTable Query(CQueryPara_200182 v_para, int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, SqlConnection v_connection, out int o_allrecord_cnt)
		{
			o_allrecord_cnt=0;
			return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt, v_connection);
		}
		#region 提交画面上的维护操作(已经提交成功时Commit掉了)，不能放在事务中
		/// <summary>
		/// Self-contained entry point for CPara_stat310201: it owns the connection and transaction
		/// for a single call.
		/// </summary>
		public CRunReturn Run(CPara_stat310201 v_para)
		{
			
			using (SqlConnection l_connection=new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
			{
				// The connection must be open before BeginTransaction, which throws on a closed
				// connection.
				l_connection.Open();
				SqlTransaction l_transaction=l_connection.BeginTransaction();
				
				// The three-argument Run already rolls back on failure, so this method only has to
				// handle the success path.
				CRunReturn l_return=this.Run(v_para, l_connection, l_transaction);
				// On failure nothing is committed here, because the inner Run has already rolled
				// the transaction back.
				if (l_return.IsSuccess)
				{
					//成功的话就Commit掉再返回
					l_transaction.Commit();						
				}
				// Returning inside the using block disposes the connection after any commit has
				// finished.
				return l_return;
			}
		}
		#endregion
		
		#region 提交画面上的维护操作
		/// <summary>
		/// Builds the parameter list for the statistics procedure and runs it on the given
		/// connection and transaction. Failures are caught rather than rethrown and are reported
		/// through the returned CRunReturn, and this method rolls back the caller's transaction
		/// when the result is not a success.
		/// </summary>
		public CRunReturn Run(CPara_stat310201 v_para, SqlConnection v_connection, SqlTransaction v_transaction)
		{
			// l_success selects which data-access path runs below.
			bool l_success=false;
			DataTable l_result=new DataTable();
			Hashtable l_output_para=new Hashtable();
			// Stays true unless an exception is caught; it is the success flag passed into
			// CRunReturn.
			bool l_logicerr=true;
			string l_errordescription="";
			
			// Slots 0 to 9 are inputs taken from v_para; slots 10 to 22 are declared without
			// values and are keyed by ParameterDirection.ReturnValue in the description.
			SqlParameter[] l_parameters=new SqlParameter[23];						
			// Each parameter's SQL type and direction come from v_para.ParaDescription, looked up
			// by field name and direction, so this list must match the entries the parameter
			// object defines.
			l_parameters[0]=new SqlParameter("@vInvoiceNo",v_para.ParaDescription["vInvoiceNo",ParameterDirection.Input].DataType);
			l_parameters[0].Direction=v_para.ParaDescription["vInvoiceNo",ParameterDirection.Input].IoType;
			l_parameters[0].Value=v_para.vInvoiceNo;
			l_parameters[1]=new SqlParameter("@ShippingDateF",v_para.ParaDescription["ShippingDateF",ParameterDirection.Input].DataType);
			l_parameters[1].Direction=v_para.ParaDescription["ShippingDateF",ParameterDirection.Input].IoType;
			// A blank or whitespace-only date, or one containing the default-date text tested
			// here, is sent as DBNull. The procedure therefore sees no bound instead of an empty
			// string or the placeholder date.
			if(v_para.ShippingDateF.Trim()=="" || v_para.ShippingDateF.Trim().IndexOf("1900-01-01")!=-1)
			{
				l_parameters[1].Value=DBNull.Value;
			}
			else
			{
				l_parameters[1].Value=v_para.ShippingDateF;
			}
			l_parameters[2]=new SqlParameter("@ShippingDateT",v_para.ParaDescription["ShippingDateT",ParameterDirection.Input].DataType);
			l_parameters[2].Direction=v_para.ParaDescription["ShippingDateT",ParameterDirection.Input].IoType;
			// Same null mapping for the upper shipping-date bound; the same check is repeated for
			// ETDFrom, ETDTo, dtfInvoice and dttInvoice.
			if(v_para.ShippingDateT.Trim()=="" || v_para.ShippingDateT.Trim().IndexOf("1900-01-01")!=-1)
			{
				l_parameters[2].Value=DBNull.Value;
			}
			else
			{
				l_parameters[2].Value=v_para.ShippingDateT;
			}
			l_parameters[3]=new SqlParameter("@CustName",v_para.ParaDescription["CustName",ParameterDirection.Input].DataType);
			l_parameters[3].Direction=v_para.ParaDescription["CustName",ParameterDirection.Input].IoType;
			// Non-date inputs such as CustName are passed through unchanged, without trimming or
			// null mapping.
			l_parameters[3].Value=v_para.CustName;
			l_parameters[4]=new SqlParameter("@CountryName",v_para.ParaDescription["CountryName",ParameterDirection.Input].DataType);
			l_parameters[4].Direction=v_para.ParaDescription["CountryName",ParameterDirection.Input].IoType;
			l_parameters[4].Value=v_para.CountryName;
			l_parameters[5]=new SqlParameter("@CustOpCode",v_para.ParaDescription["CustOpCode",ParameterDirection.Input].DataType);
			l_parameters[5].Direction=v_para.ParaDescription["CustOpCode",ParameterDirection.Input].IoType;
			l_parameters[5].Value=v_para.CustOpCode;
			l_parameters[6]=new SqlParameter("@ETDFrom",v_para.ParaDescription["ETDFrom",ParameterDirection.Input].DataType);
			l_parameters[6].Direction=v_para.ParaDescription["ETDFrom",ParameterDirection.Input].IoType;
			if(v_para.ETDFrom.Trim()=="" || v_para.ETDFrom.Trim().IndexOf("1900-01-01")!=-1)
			{
				l_parameters[6].Value=DBNull.Value;
			}
			else
			{
				l_parameters[6].Value=v_para.ETDFrom;
			}
			l_parameters[7]=new SqlParameter("@ETDTo",v_para.ParaDescription["ETDTo",ParameterDirection.Input].DataType);
			l_parameters[7].Direction=v_para.ParaDescription["ETDTo",ParameterDirection.Input].IoType;
			if(v_para.ETDTo.Trim()=="" || v_para.ETDTo.Trim().IndexOf("1900-01-01")!=-1)
			{
				l_parameters[7].Value=DBNull.Value;
			}
			else
			{
				l_parameters[7].Value=v_para.ETDTo;
			}
			l_parameters[8]=new SqlParameter("@dtfInvoice",v_para.ParaDescription["dtfInvoice",ParameterDirection.Input].DataType);
			l_parameters[8].Direction=v_para.ParaDescription["dtfInvoice",ParameterDirection.Input].IoType;
			if(v_para.dtfInvoice.Trim()=="" || v_para.dtfInvoice.Trim().IndexOf("1900-01-01")!=-1)
			{
				l_parameters[8].Value=DBNull.Value;
			}
			else
			{
				l_parameters[8].Value=v_para.dtfInvoice;
			}
			l_parameters[9]=new SqlParameter("@dttInvoice",v_para.ParaDescription["dttInvoice",ParameterDirection.Input].DataType);
			l_parameters[9].Direction=v_para.ParaDescription["dttInvoice",ParameterDirection.Input].IoType;
			if(v_para.dttInvoice.Trim()=="" || v_para.dttInvoice.Trim().IndexOf("1900-01-01")!=-1)
			{
				l_parameters[9].Value=DBNull.Value;
			}
			else
			{
				l_parameters[9].Value=v_para.dttInvoice;
			}
			// From here the lookups use the ReturnValue key, and no Value is set; each parameter's
			// actual direction is whatever IoType that description entry holds.
			l_parameters[10]=new SqlParameter("@CustName",v_para.ParaDescription["CustName",ParameterDirection.ReturnValue].DataType);
			l_parameters[10].Direction=v_para.ParaDescription["CustName",ParameterDirection.ReturnValue].IoType;
			l_parameters[11]=new SqlParameter("@CountryName",v_para.ParaDescription["CountryName",ParameterDirection.ReturnValue].DataType);
			l_parameters[11].Direction=v_para.ParaDescription["CountryName",ParameterDirection.ReturnValue].IoType;
			l_parameters[12]=new SqlParameter("@MoneyKind",v_para.ParaDescription["MoneyKind",ParameterDirection.ReturnValue].DataType);
			l_parameters[12].Direction=v_para.ParaDescription["MoneyKind",ParameterDirection.ReturnValue].IoType;
			l_parameters[13]=new SqlParameter("@InvoiceNo",v_para.ParaDescription["InvoiceNo",ParameterDirection.ReturnValue].DataType);
			l_parameters[13].Direction=v_para.ParaDescription["InvoiceNo",ParameterDirection.ReturnValue].IoType;
			l_parameters[14]=new SqlParameter("@SumMoney",v_para.ParaDescription["SumMoney",ParameterDirection.ReturnValue].DataType);
			l_parameters[14].Direction=v_para.ParaDescription["SumMoney",ParameterDirection.ReturnValue].IoType;
			l_parameters[15]=new SqlParameter("@RMBMoney",v_para.ParaDescription["RMBMoney",ParameterDirection.ReturnValue].DataType);
			l_parameters[15].Direction=v_para.ParaDescription["RMBMoney",ParameterDirection.ReturnValue].IoType;
			l_parameters[16]=new SqlParameter("@USDMoney",v_para.ParaDescription["USDMoney",ParameterDirection.ReturnValue].DataType);
			l_parameters[16].Direction=v_para.ParaDescription["USDMoney",ParameterDirection.ReturnValue].IoType;
			l_parameters[17]=new SqlParameter("@TQty",v_para.ParaDescription["TQty",ParameterDirection.ReturnValue].DataType);
			l_parameters[17].Direction=v_para.ParaDescription["TQty",ParameterDirection.ReturnValue].IoType;
			l_parameters[18]=new SqlParameter("@TNum",v_para.ParaDescription["TNum",ParameterDirection.ReturnValue].DataType);
			l_parameters[18].Direction=v_para.ParaDescription["TNum",ParameterDirection.ReturnValue].IoType;
			l_parameters[19]=new SqlParameter("@ETD",v_para.ParaDescription["ETD",ParameterDirection.ReturnValue].DataType);
			l_parameters[19].Direction=v_para.ParaDescription["ETD",ParameterDirection.ReturnValue].IoType;
			l_parameters[20]=new SqlParameter("@CustOpCode",v_para.ParaDescription["CustOpCode",ParameterDirection.ReturnValue].DataType);
			l_parameters[20].Direction=v_para.ParaDescription["CustOpCode",ParameterDirection.ReturnValue].IoType;
			l_parameters[21]=new SqlParameter("@CustOpName",v_para.ParaDescription["CustOpName",ParameterDirection.ReturnValue].DataType);
			l_parameters[21].Direction=v_para.ParaDescription["CustOpName",ParameterDirection.ReturnValue].IoType;
			l_parameters[22]=new SqlParameter("@ShippingDate",v_para.ParaDescription["ShippingDate",ParameterDirection.ReturnValue].DataType);
			l_parameters[22].Direction=v_para.ParaDescription["ShippingDate",ParameterDirection.ReturnValue].IoType;
			
			//调用相应的存储过程
			if (l_success)
			{
				try
				{
					// One slot larger than l_parameters, because index 0 is reserved for the
					// procedure's return value.
					SqlParameter[] l_parametersWithReturn=new SqlParameter[24];					
					
					if (l_parameters.Length>0)
				 {
				  // CopyTo with offset 1 shifts every parameter up by one. For example,
				  // @vInvoiceNo moves from index 0 to 1 and @ShippingDate moves from 22 to 23.
				  l_parameters.CopyTo(l_parametersWithReturn,1);
				 }
				 // Captures the stored procedure's integer return code under the name
				 // @tradesysreturn.
				 l_parametersWithReturn[0]=new SqlParameter("@tradesysreturn",System.Data.SqlDbType.Int);
				 l_parametersWithReturn[0].Direction=System.Data.ParameterDirection.ReturnValue;
					// Query-access path: it returns a result table and fills l_output_para through
					// the ref argument.
					l_result=CSqlServerDataQueryAcess.Instance().Run("FTSP_310201",l_parametersWithReturn,v_connection,v_transaction,ref l_output_para);
				}
				catch (Exception l_exception)
				{
					// The exception is swallowed; its message becomes the error description in the
					// returned CRunReturn.
					l_logicerr=false;
					l_errordescription=l_exception.Message;
				}
			}
			else
			{
				// Edit-access path: it builds the same 24-slot array, but no result table is
				// produced, so l_result stays the empty DataTable created above.
				SqlParameter[] l_parametersWithReturn=new SqlParameter[24];
				
				if (l_parameters.Length>0)
				{
					l_parameters.CopyTo(l_parametersWithReturn,1);
				}
				l_parametersWithReturn[0]=new SqlParameter("@tradesysreturn",System.Data.SqlDbType.Int);
				l_parametersWithReturn[0].Direction=System.Data.ParameterDirection.ReturnValue;					
				
				try
				{
					// This path calls a differently named procedure from the query-access path,
					// and it receives the output values as a Hashtable return value rather than
					// through ref.
					l_output_para=CSqlServerDataEditAcess.Instance().Run("FTStatSP_310201",l_parametersWithReturn,v_connection,v_transaction);
				}
				catch (Exception l_exception)
				{
					l_logicerr=false;
					l_errordescription=l_exception.Message;
				}
				
			}

			//Fill the return CRunReturn structure.
			CRunReturn l_runreturn=new CRunReturn(l_logicerr,l_errordescription,l_result,l_output_para);
			// The success test is read from the constructed CRunReturn, which was built from
			// l_logicerr.
			if (!l_runreturn.IsSuccess)
			{
				// A SqlTransaction's Connection becomes null once it has been committed or rolled
				// back. This guard therefore skips a second rollback, which would throw, and it
				// also covers a null transaction.
				if (v_transaction!=null && v_transaction.Connection!=null)
				{
					v_transaction.Rollback();
				}
			}
			// Callers that pass their own transaction should treat it as already rolled back when
			// this result is a failure.
			return l_runreturn;
		}
		#endregion
		
		#region 提交画面上的维护操作(已经提交成功时Commit掉了)，不能放在事务中
		/// <summary>
		/// Self-contained entry point for CPara_stat310202, built the same way as the one for
		/// CPara_stat310201.
		/// </summary>
		public CRunReturn Run(CPara_stat310202 v_para)
		{
			
			using (SqlConnection l_connection=new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
			{
				l_connection.Open();
				SqlTransaction l_transaction=l_connection.BeginTransaction();
				
				// Resolves to the three-argument Run overload for CPara_stat310202, so the commit
				// decision depends on that overload's IsSuccess.
				CRunReturn l_return=this.Run(v_para, l_connection, l_transaction);
				if (l_return.IsSuccess)
				{
					//成功的话就Commit掉再返回
					l_transaction.Commit();						
				}
				// The transaction is committed only when the result reports success; the
				// connection is disposed when this return leaves the using block.
				return l_return;
			}
		}
		#endregion
		
		
		}
}
