/*
 * Wraps report queries and runs the stat 60001 stored procedure over SQL Server. Each Query
 * overload hands the sort, paging arguments and connection to the matching CQueryPara object,
 * which does the actual querying. Some overloads build a connection from CEnvironment's current
 * connection string and dispose it once the result is returned; others use a connection the caller
 * owns. Run(CPara_stat60001) opens a connection and a transaction and delegates to the
 * three-argument Run. That Run builds the procedure's parameters from the parameter object's
 * ParaDescription, calls the procedure, and rolls back on failure, leaving the commit to its
 * caller.
 */
using System;
using System.Data;
using System.Collections;

using DataComponent.SqlServer;

using EvlaRa.DataLib;
using EvlaRa.WebAppPlat;

using System.Data.SqlClient;

namespace PelteVio.Fax
{
	public partial class CFax
	{
		#region Query
		/// <summary>
		/// Paged query for report 30057 on a caller-owned connection; the total record count comes
		/// back through the parameter object's out argument, which overwrites the zero set first.
		/// </summary>
		public DataTable Query(CQueryPara_30057 v_para, int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, SqlConnection v_connection, out int o_allrecord_cnt)
		{
			o_allrecord_cnt = 0;
			return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt , v_connection);
		}
		public DataTable Query(CQueryPara_30062 v_para, string v_sort)
		{
			// The connection is built here but handed over still closed, and the using block
			// disposes it after the DataTable is returned; a DataTable holds its rows without a
			// live connection, so the result stays usable.
			using (SqlConnection v_connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
			{
				return v_para.Query(v_sort, v_connection);
			}
		}

		/// <summary>
		/// The caller owns this connection and it is not disposed here, so one connection can be
		/// reused across several queries.
		/// </summary>
		public DataTable Query(CQueryPara_30062 v_para, string v_sort, SqlConnection v_connection)
		{
			return v_para.Query(v_sort, v_connection);
		}


		/// <summary>
		/// No connection is passed, so how the paged query connects is left to the parameter
		/// object; note that this call order puts the out count last, unlike the overload taking a
		/// connection.
		/// </summary>
		public DataTable Query(CQueryPara_30062 v_para, 
			int v_pagesize, 
			int v_pageindex, 
			string v_sort, 
			OrderDirection v_orderdirection, 
			out int o_allrecord_cnt)
		{ 
			o_allrecord_cnt = 0;
			return v_para.Query(
				v_pagesize, v_pageindex, v_sort,
				v_orderdirection, out o_allrecord_cnt);
		}

		/// <summary>
		/// Paged variant on a caller-owned connection; the parameter object's signature takes the
		/// out count before the connection.
		/// </summary>
		public DataTable Query(CQueryPara_30062 v_para, 
			int v_pagesize, 
			int v_pageindex, 
			string v_sort, 
			OrderDirection v_orderdirection, 
			SqlConnection v_connection,
			out int o_allrecord_cnt)
		{
			o_allrecord_cnt = 0;
			return v_para.Query( v_pagesize, v_pageindex, 
				v_sort, v_orderdirection, 
				out o_allrecord_cnt , 
				v_connection);
		}
		/// <summary>
		/// Same four-overload pattern as report 30062, applied to CQueryPara_30063.
		/// </summary>
		public DataTable Query(CQueryPara_30063 v_para, string v_sort)
		{
			using (SqlConnection v_connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
			{
				return v_para.Query(v_sort, v_connection);
			}
		}

		public DataTable Query(CQueryPara_30063 v_para, string v_sort, SqlConnection v_connection)
		{
			return v_para.Query(v_sort, v_connection);
		}


		public DataTable Query(CQueryPara_30063 v_para, 
			int v_pagesize, 
			int v_pageindex, 
			string v_sort, 
			OrderDirection v_orderdirection, 
			out int o_allrecord_cnt)
		{ 
			o_allrecord_cnt = 0;
			return v_para.Query(
				v_pagesize, v_pageindex, v_sort,
				v_orderdirection, out o_allrecord_cnt);
		}

		public DataTable Query(CQueryPara_30063 v_para, 
			int v_pagesize, 
			int v_pageindex, 
			string v_sort, 
			OrderDirection v_orderdirection, 
			SqlConnection v_connection,
			out int o_allrecord_cnt)
		{
			o_allrecord_cnt = 0;
			return v_para.Query( v_pagesize, v_pageindex, 
				v_sort, v_orderdirection, 
				out o_allrecord_cnt , 
				v_connection);
		}
		/// <summary>
		/// Same pattern for CQueryPara_30065: own connection, caller connection, paged, and paged
		/// with caller connection.
		/// </summary>
		public DataTable Query(CQueryPara_30065 v_para, string v_sort)
		{
			using (SqlConnection v_connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
			{
				return v_para.Query(v_sort, v_connection);
			}
		}

		public DataTable Query(CQueryPara_30065 v_para, string v_sort, SqlConnection v_connection)
		{
			return v_para.Query(v_sort, v_connection);
		}


		public DataTable Query(CQueryPara_30065 v_para, 
			int v_pagesize, 
			int v_pageindex, 
			string v_sort, 
			OrderDirection v_orderdirection, 
			out int o_allrecord_cnt)
		{ 
			o_allrecord_cnt = 0;
			return v_para.Query(
				v_pagesize, v_pageindex, v_sort,
				v_orderdirection, out o_allrecord_cnt);
		}

		public DataTable Query(CQueryPara_30065 v_para, 
			int v_pagesize, 
			int v_pageindex, 
			string v_sort, 
			OrderDirection v_orderdirection, 
			SqlConnection v_connection,
			out int o_allrecord_cnt)
		{
			o_allrecord_cnt = 0;
			return v_para.Query( v_pagesize, v_pageindex, 
				v_sort, v_orderdirection, 
				out o_allrecord_cnt , 
				v_connection);
		}
		/// <summary>
		/// Same pattern for CQueryPara_30067.
		/// </summary>
		public DataTable Query(CQueryPara_30067 v_para, string v_sort)
		{
			using (SqlConnection v_connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
			{
				return v_para.Query(v_sort, v_connection);
			}
		}

		public DataTable Query(CQueryPara_30067 v_para, string v_sort, SqlConnection v_connection)
		{
			return v_para.Query(v_sort, v_connection);
		}


		public DataTable Query(CQueryPara_30067 v_para, 
			int v_pagesize, 
			int v_pageindex, 
			string v_sort, 
			OrderDirection v_orderdirection, 
			out int o_allrecord_cnt)
		{ 
			o_allrecord_cnt = 0;
			return v_para.Query(
				v_pagesize, v_pageindex, v_sort,
				v_orderdirection, out o_allrecord_cnt);
		}

		public DataTable Query(CQueryPara_30067 v_para, 
			int v_pagesize, 
			int v_pageindex, 
			string v_sort, 
			OrderDirection v_orderdirection, 
			SqlConnection v_connection,
			out int o_allrecord_cnt)
		{
			o_allrecord_cnt = 0;
			return v_para.Query( v_pagesize, v_pageindex, 
				v_sort, v_orderdirection, 
				out o_allrecord_cnt , 
				v_connection);
		}
		/// <summary>
		/// Same pattern for CQueryPara_30068.
		/// </summary>
		public DataTable Query(CQueryPara_30068 v_para, string v_sort)
		{
			using (SqlConnection v_connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
			{
				return v_para.Query(v_sort, v_connection);
			}
		}

		public DataTable Query(CQueryPara_30068 v_para, string v_sort, SqlConnection v_connection)
		{
			return v_para.Query(v_sort, v_connection);
		}


		public DataTable Query(CQueryPara_30068 v_para, 
			int v_pagesize, 
			int v_pageindex, 
			string v_sort, 
			OrderDirection v_orderdirection, 
			out int o_allrecord_cnt)
		{ 
			o_allrecord_cnt = 0;
			return v_para.Query(
				v_pagesize, v_pageindex, v_sort,
				v_orderdirection, out o_allrecord_cnt);
		}

		public DataTable Query(CQueryPara_30068 v_para, 
			int v_pagesize, 
			int v_pageindex, 
			string v_sort, 
			OrderDirection v_orderdirection, 
			SqlConnection v_connection,
			out int o_allrecord_cnt)
		{
			o_allrecord_cnt = 0;
			return v_para.Query( v_pagesize, v_pageindex, 
				v_sort, v_orderdirection, 
				out o_allrecord_cnt , 
				v_connection);
		}
		/// <summary>
		/// Same pattern for CQueryPara_30072.
		/// </summary>
		public DataTable Query(CQueryPara_30072 v_para, string v_sort)
		{
			using (SqlConnection v_connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
			{
				return v_para.Query(v_sort, v_connection);
			}
		}

		public DataTable Query(CQueryPara_30072 v_para, string v_sort, SqlConnection v_connection)
		{
			return v_para.Query(v_sort, v_connection);
		}


		public DataTable Query(CQueryPara_30072 v_para, 
			int v_pagesize, 
			int v_pageindex, 
			string v_sort, 
			OrderDirection v_orderdirection, 
			out int o_allrecord_cnt)
		{ 
			o_allrecord_cnt = 0;
			return v_para.Query(
				v_pagesize, v_pageindex, v_sort,
				v_orderdirection, out o_allrecord_cnt);
		}

		public DataTable Query(CQueryPara_30072 v_para, 
			int v_pagesize, 
			int v_pageindex, 
			string v_sort, 
			OrderDirection v_orderdirection, 
			SqlConnection v_connection,
			out int o_allrecord_cnt)
		{
			o_allrecord_cnt = 0;
			return v_para.Query( v_pagesize, v_pageindex, 
				v_sort, v_orderdirection, 
				out o_allrecord_cnt , 
				v_connection);
		}
		/// <summary>
		/// Same pattern for CQueryPara_30070.
		/// </summary>
		public DataTable Query(CQueryPara_30070 v_para, string v_sort)
		{
			using (SqlConnection v_connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
			{
				return v_para.Query(v_sort, v_connection);
			}
		}

		public DataTable Query(CQueryPara_30070 v_para, string v_sort, SqlConnection v_connection)
		{
			return v_para.Query(v_sort, v_connection);
		}


		public DataTable Query(CQueryPara_30070 v_para, 
			int v_pagesize, 
			int v_pageindex, 
			string v_sort, 
			OrderDirection v_orderdirection, 
			out int o_allrecord_cnt)
		{ 
			o_allrecord_cnt = 0;
			return v_para.Query(
				v_pagesize, v_pageindex, v_sort,
				v_orderdirection, out o_allrecord_cnt);
		}

		public DataTable Query(CQueryPara_30070 v_para, 
			int v_pagesize, 
			int v_pageindex, 
			string v_sort, 
			OrderDirection v_orderdirection, 
			SqlConnection v_connection,
			out int o_allrecord_cnt)
		{
			o_allrecord_cnt = 0;
			return v_para.Query( v_pagesize, v_pageindex, 
				v_sort, v_orderdirection, 
				out o_allrecord_cnt , 
				v_connection);
		}
		#endregion
		#region Run
		/// <summary>
		/// Owns the whole transaction: it commits only when the inner Run reports success, while a
		/// failed inner Run has already rolled back.
		/// </summary>
		public CRunReturn Run(CPara_stat60001 v_para)
		{
			using (SqlConnection v_connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
			{
				// BeginTransaction requires an open connection, so Open must come first.
				v_connection.Open();
				SqlTransaction v_transaction = v_connection.BeginTransaction();
				CRunReturn v_result = Run(v_para , v_connection, v_transaction);
				if (v_result.IsSuccess)
				{
					v_transaction.Commit();
				}
				// On failure the result is returned without a commit; the transaction was already
				// ended by the rollback in the inner Run.
				return v_result;
			}
		}
		/// <summary>
		/// Expects an open connection and a transaction begun on it; it may roll the transaction
		/// back but never commits it, so committing is always the caller's job.
		/// </summary>
		public CRunReturn Run(CPara_stat60001 v_para, SqlConnection v_connection, SqlTransaction v_transaction)
		{
			bool v_IsQueryStat = false;
			DataTable v_table = new DataTable();
			Hashtable v_ht = new Hashtable();
			bool v_IsSuccess = true;
			string v_ExceptionMessage = "";
		
			// Seven parameters: four inputs followed by three whose descriptions are looked up
			// under ParameterDirection.ReturnValue. Each takes its SQL type and actual direction
			// from ParaDescription, keyed by name and direction.
			SqlParameter[] v_pa = new SqlParameter[7];
			v_pa[0] = new SqlParameter("@OpCodes",v_para.ParaDescription["OpCodes",ParameterDirection.Input].DataType);
			v_pa[0].Direction = v_para.ParaDescription["OpCodes",ParameterDirection.Input].IoType;
			v_pa[0].Value = v_para.OpCodes; 
			v_pa[1] = new SqlParameter("@custtype",v_para.ParaDescription["custtype",ParameterDirection.Input].DataType);
			v_pa[1].Direction = v_para.ParaDescription["custtype",ParameterDirection.Input].IoType;
			v_pa[1].Value = v_para.custtype; 
			v_pa[2] = new SqlParameter("@DateBegin",v_para.ParaDescription["DateBegin",ParameterDirection.Input].DataType);
			v_pa[2].Direction = v_para.ParaDescription["DateBegin",ParameterDirection.Input].IoType;
			// DateBegin must not be null, because Trim is called on it outside any try block. A
			// blank value or one containing 1900-01-01 becomes SQL NULL; for example "   " trims
			// to "", and "1900-01-01 00:00:00" contains the marker, so both send DBNull.
			if (v_para.DateBegin.Trim() == "" || v_para.DateBegin.Trim().IndexOf("1900-01-01") !=-1)
			{
				v_pa[2].Value = DBNull.Value;
			}
			else
			{
			    // The untrimmed string is what gets sent.
			    v_pa[2].Value = v_para.DateBegin;
            }
			v_pa[3] = new SqlParameter("@DateEnd",v_para.ParaDescription["DateEnd",ParameterDirection.Input].DataType);
			v_pa[3].Direction = v_para.ParaDescription["DateEnd",ParameterDirection.Input].IoType;
			// Same rule as DateBegin: blank or 1900-01-01 means NULL, and DateEnd must not be
			// null.
			if (v_para.DateEnd.Trim() == "" || v_para.DateEnd.Trim().IndexOf("1900-01-01") !=-1)
			{
				v_pa[3].Value = DBNull.Value;
			}
			else
			{
			    v_pa[3].Value = v_para.DateEnd;
            }
			// No Value is set on these three; the procedure fills them according to the direction
			// that ParaDescription gives.
			v_pa[4] = new SqlParameter("@OpCode",v_para.ParaDescription["OpCode",ParameterDirection.ReturnValue].DataType);
			v_pa[4].Direction = v_para.ParaDescription["OpCode",ParameterDirection.ReturnValue].IoType;
			v_pa[5] = new SqlParameter("@RecNum",v_para.ParaDescription["RecNum",ParameterDirection.ReturnValue].DataType);
			v_pa[5].Direction = v_para.ParaDescription["RecNum",ParameterDirection.ReturnValue].IoType;
			v_pa[6] = new SqlParameter("@SendNum",v_para.ParaDescription["SendNum",ParameterDirection.ReturnValue].DataType);
			v_pa[6].Direction = v_para.ParaDescription["SendNum",ParameterDirection.ReturnValue].IoType;
			
			if (v_IsQueryStat)
			{
				try
				{
					SqlParameter[] v_paQuery = new SqlParameter[8];
					if (v_pa.Length>0)
					{
						v_pa.CopyTo(v_paQuery,1);	
					}
					v_paQuery[0] = new SqlParameter("@tradesysreturn" , SqlDbType.Int);
					v_paQuery[0].Direction = ParameterDirection.ReturnValue;
					v_table = CSqlServerDataQueryAcess.Instance().Run("FTSP_60001" ,v_paQuery,v_connection,v_transaction,ref v_ht );			
				}
				catch(Exception e)
				{
					v_IsSuccess = false;
					v_ExceptionMessage = e.Message;
				}
			}
			else
			{
				// Eight slots: the seven built parameters are copied into positions 1 to 7, and
				// slot 0 receives the return value. For example, v_pa[0] (@OpCodes) lands in
				// v_paEdit[1] and v_pa[6] (@SendNum) in v_paEdit[7]. CopyTo copies references, so
				// these are the same SqlParameter objects.
				SqlParameter[] v_paEdit = new SqlParameter[8];
				if (v_pa.Length>0)
				{
					v_pa.CopyTo(v_paEdit,1);	
				}
				v_paEdit[0] = new SqlParameter("@tradesysreturn" , SqlDbType.Int);
				v_paEdit[0].Direction = ParameterDirection.ReturnValue;
				try
				{
					// The hashtable from the edit-access call replaces the empty one, and v_table
					// stays an empty DataTable on this path. Any exception is caught and turned
					// into IsSuccess false with its message, so callers receive a CRunReturn
					// rather than an exception.
					v_ht = CSqlServerDataEditAcess.Instance().Run("FTStatSP_60001" , v_paEdit , v_connection , v_transaction);			
				}
				catch(Exception e)
				{
					v_IsSuccess = false;
					v_ExceptionMessage = e.Message;
				}
			}


			// Bundles the success flag, the message, the table and the hashtable; on failure the
			// hashtable is still the empty one created at the start.
			CRunReturn	v_return = new CRunReturn(v_IsSuccess , v_ExceptionMessage,v_table,v_ht );
			
			if (!v_return.IsSuccess)
			{
				// A SqlTransaction's Connection becomes null once it has been committed or rolled
				// back, so this guard skips the rollback for a missing or already finished
				// transaction.
				if (v_transaction!=null && v_transaction.Connection!=null)
				{
					v_transaction.Rollback();
				}
			}
			return v_return;
		}
		#endregion
	}
}
