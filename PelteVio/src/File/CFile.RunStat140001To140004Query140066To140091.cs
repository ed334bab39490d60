/*
 * Gives CFile a set of Query overloads for several query-parameter types and Run overloads for the
 * stat parameter types 140001 to 140004, all against SQL Server through CEnvironment's current
 * connection string. Each Query overload hands the parameter object its own Query method, either
 * with a connection this class creates and disposes or with one the caller supplies. Each
 * single-argument Run opens a connection, starts a transaction, hands both to the matching
 * three-argument Run and commits only when the result reports success. The three-argument Run maps
 * the parameter object to a SqlParameter array through its ParaDescription, calls a stored
 * procedure, turns any exception into a failed CRunReturn and rolls the transaction back on
 * failure.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Collections;
using DataComponent.SqlServer;
using EvlaRa.DataLib;
using EvlaRa.WebAppPlat;

namespace PelteVio.File
{
	public partial class CFile
	{
		/// <summary>
		/// Unpaged query for the 140066 parameters: the whole lookup and SQL work lives in
		/// v_para.Query, and this overload only supplies the sort string and a connection of its
		/// own.
		/// </summary>
		public System.Data.DataTable Query(CQueryPara_140066 v_para, string v_sort)
		{
			// The connection is built from the environment's current connection string and handed
			// over unopened; the using block disposes it once the call returns, so the returned
			// DataTable has to be a disconnected result that stays usable after the connection is
			// gone.
			using(SqlConnection conn = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
			{
				return v_para.Query(v_sort,conn);
			}
		}
		/// <summary>
		/// Use this overload to run the query inside a caller's connection, for example one that
		/// already has other work on it; its lifetime and opening stay with the caller.
		/// </summary>
		public System.Data.DataTable Query(CQueryPara_140066 v_para,string v_sort,SqlConnection v_connection)
		{
			return v_para.Query(v_sort,v_connection);
		}

		/// <summary>
		/// Paged form: v_pagesize and v_pageindex pick the page, v_sort and v_orderdirection the
		/// order, and o_allrecord_cnt receives the total row count across all pages, not just the
		/// rows returned.
		/// </summary>
		public System.Data.DataTable Query(CQueryPara_140066 v_para,int v_pagesize,int v_pageindex
			,string v_sort,OrderDirection v_orderdirection,out int o_allrecord_cnt)
		{
			// The 0 is only a starting value; because the parameter is passed on as out, the
			// called Query must assign it, so the caller always sees the count it reports.
			o_allrecord_cnt=0;
			return v_para.Query( v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt);
		}


		/// <summary>
		/// Same paged call but on the caller's connection; the connection is passed after the out
		/// argument, matching the order the parameter object's Query expects.
		/// </summary>
		public System.Data.DataTable Query(CQueryPara_140066 v_para,int v_pagesize,int v_pageindex
			,string v_sort,OrderDirection v_orderdirection,SqlConnection v_connection,out int o_allrecord_cnt)
		{
			o_allrecord_cnt=0;
			return v_para.Query( v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt, v_connection);
		}

		/// <summary>
		/// Same four-overload pattern as for 140066, repeated for the 140067 parameter type; each
		/// overload differs only in the parameter class it accepts, so a change to one pattern has
		/// to be repeated for every type.
		/// </summary>
		public System.Data.DataTable Query(CQueryPara_140067 v_para, string v_sort)
		{
			using(SqlConnection conn = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
			{
				// The sort string is passed through untouched; any validation of it belongs to the
				// parameter object.
				return v_para.Query(v_sort,conn);
			}
		}
		public System.Data.DataTable Query(CQueryPara_140067 v_para,string v_sort,SqlConnection v_connection)
		{
			return v_para.Query(v_sort,v_connection);
		}

		/// <summary>
		/// Paged 140067 query on a private connection; no connection is created here, so the
		/// parameter object's own Query overload decides where it connects.
		/// </summary>
		public System.Data.DataTable Query(CQueryPara_140067 v_para,int v_pagesize,int v_pageindex
			,string v_sort,OrderDirection v_orderdirection,out int o_allrecord_cnt)
		{
			o_allrecord_cnt=0;
			return v_para.Query( v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt);
		}


		/// <summary>
		/// Paged 140067 query on the caller's connection.
		/// </summary>
		public System.Data.DataTable Query(CQueryPara_140067 v_para,int v_pagesize,int v_pageindex
			,string v_sort,OrderDirection v_orderdirection,SqlConnection v_connection,out int o_allrecord_cnt)
		{
			o_allrecord_cnt=0;
			return v_para.Query( v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt, v_connection);
		}

		/// <summary>
		/// 140082 parameter type, same delegation as above.
		/// </summary>
		public System.Data.DataTable Query(CQueryPara_140082 v_para, string v_sort)
		{
			using(SqlConnection conn = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
			{
				return v_para.Query(v_sort,conn);
			}
		}
		public System.Data.DataTable Query(CQueryPara_140082 v_para,string v_sort,SqlConnection v_connection)
		{
			return v_para.Query(v_sort,v_connection);
		}

		/// <summary>
		/// Paged 140082 query; total row count comes back through o_allrecord_cnt.
		/// </summary>
		public System.Data.DataTable Query(CQueryPara_140082 v_para,int v_pagesize,int v_pageindex
			,string v_sort,OrderDirection v_orderdirection,out int o_allrecord_cnt)
		{
			o_allrecord_cnt=0;
			return v_para.Query( v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt);
		}


		/// <summary>
		/// Paged 140082 query on the caller's connection.
		/// </summary>
		public System.Data.DataTable Query(CQueryPara_140082 v_para,int v_pagesize,int v_pageindex
			,string v_sort,OrderDirection v_orderdirection,SqlConnection v_connection,out int o_allrecord_cnt)
		{
			o_allrecord_cnt=0;
			return v_para.Query( v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt, v_connection);
		}

		/// <summary>
		/// 140087 parameter type, same delegation as above.
		/// </summary>
		public System.Data.DataTable Query(CQueryPara_140087 v_para, string v_sort)
		{
			using(SqlConnection conn = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
			{
				return v_para.Query(v_sort,conn);
			}
		}
		public System.Data.DataTable Query(CQueryPara_140087 v_para,string v_sort,SqlConnection v_connection)
		{
			return v_para.Query(v_sort,v_connection);
		}

		/// <summary>
		/// Paged 140087 query; a page index and size are passed straight through without range
		/// checks here.
		/// </summary>
		public System.Data.DataTable Query(CQueryPara_140087 v_para,int v_pagesize,int v_pageindex
			,string v_sort,OrderDirection v_orderdirection,out int o_allrecord_cnt)
		{
			o_allrecord_cnt=0;
			return v_para.Query( v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt);
		}


		/// <summary>
		/// Paged 140087 query on the caller's connection.
		/// </summary>
		public System.Data.DataTable Query(CQueryPara_140087 v_para,int v_pagesize,int v_pageindex
			,string v_sort,OrderDirection v_orderdirection,SqlConnection v_connection,out int o_allrecord_cnt)
		{
			o_allrecord_cnt=0;
			return v_para.Query( v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt, v_connection);
		}

		/// <summary>
		/// 140089 parameter type, same delegation as above.
		/// </summary>
		public System.Data.DataTable Query(CQueryPara_140089 v_para, string v_sort)
		{
			using(SqlConnection conn = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
			{
				return v_para.Query(v_sort,conn);
			}
		}
		public System.Data.DataTable Query(CQueryPara_140089 v_para,string v_sort,SqlConnection v_connection)
		{
			return v_para.Query(v_sort,v_connection);
		}

		/// <summary>
		/// Paged 140089 query.
		/// </summary>
		public System.Data.DataTable Query(CQueryPara_140089 v_para,int v_pagesize,int v_pageindex
			,string v_sort,OrderDirection v_orderdirection,out int o_allrecord_cnt)
		{
			o_allrecord_cnt=0;
			return v_para.Query( v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt);
		}


		/// <summary>
		/// Paged 140089 query on the caller's connection.
		/// </summary>
		public System.Data.DataTable Query(CQueryPara_140089 v_para,int v_pagesize,int v_pageindex
			,string v_sort,OrderDirection v_orderdirection,SqlConnection v_connection,out int o_allrecord_cnt)
		{
			o_allrecord_cnt=0;
			return v_para.Query( v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt, v_connection);
		}

		/// <summary>
		/// 140091 parameter type, same delegation as above.
		/// </summary>
		public System.Data.DataTable Query(CQueryPara_140091 v_para, string v_sort)
		{
			using(SqlConnection conn = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
			{
				return v_para.Query(v_sort,conn);
			}
		}
		public System.Data.DataTable Query(CQueryPara_140091 v_para,string v_sort,SqlConnection v_connection)
		{
			return v_para.Query(v_sort,v_connection);
		}

		/// <summary>
		/// Paged 140091 query.
		/// </summary>
		public System.Data.DataTable Query(CQueryPara_140091 v_para,int v_pagesize,int v_pageindex
			,string v_sort,OrderDirection v_orderdirection,out int o_allrecord_cnt)
		{
			o_allrecord_cnt=0;
			return v_para.Query( v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt);
		}


		/// <summary>
		/// Paged 140091 query on the caller's connection.
		/// </summary>
		public System.Data.DataTable Query(CQueryPara_140091 v_para,int v_pagesize,int v_pageindex
			,string v_sort,OrderDirection v_orderdirection,SqlConnection v_connection,out int o_allrecord_cnt)
		{
			o_allrecord_cnt=0;
			return v_para.Query( v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt, v_connection);
		}

		/// <summary>
		/// 140075 parameter type, same delegation as above.
		/// </summary>
		public System.Data.DataTable Query(CQueryPara_140075 v_para, string v_sort)
		{
			using(SqlConnection conn = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
			{
				return v_para.Query(v_sort,conn);
			}
		}
		public System.Data.DataTable Query(CQueryPara_140075 v_para,string v_sort,SqlConnection v_connection)
		{
			return v_para.Query(v_sort,v_connection);
		}

		/// <summary>
		/// Paged 140075 query.
		/// </summary>
		public System.Data.DataTable Query(CQueryPara_140075 v_para,int v_pagesize,int v_pageindex
			,string v_sort,OrderDirection v_orderdirection,out int o_allrecord_cnt)
		{
			o_allrecord_cnt=0;
			return v_para.Query( v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt);
		}


		/// <summary>
		/// Paged 140075 query on the caller's connection.
		/// </summary>
		public System.Data.DataTable Query(CQueryPara_140075 v_para,int v_pagesize,int v_pageindex
			,string v_sort,OrderDirection v_orderdirection,SqlConnection v_connection,out int o_allrecord_cnt)
		{
			o_allrecord_cnt=0;
			return v_para.Query( v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt, v_connection);
		}

		/// <summary>
		/// Runs the 140001 statistic in a transaction this method owns: commit happens here on
		/// success, while rollback on failure is done inside the three-argument overload.
		/// </summary>
		public CRunReturn Run(CPara_stat140001 v_para)
		{
			using(SqlConnection conn = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
			{
				// The connection must be open before BeginTransaction can be called on it.
				conn.Open();
				SqlTransaction trans = conn.BeginTransaction();
				CRunReturn rr = Run(v_para, conn, trans);
				// No commit on failure; the inner Run has already rolled back, and if it threw
				// instead, disposing the connection at the end of the using ends the still-open
				// transaction without committing it.
				if(rr.IsSuccess)
				{
					trans.Commit();
				}
				// The same CRunReturn is returned whether or not the commit ran, so callers must
				// check IsSuccess themselves.
				return rr;
			}
		}
		/// <summary>
		/// Works inside the caller's connection and transaction and never commits; on failure it
		/// rolls back the caller's transaction, so the caller must not try to commit it afterwards.
		/// </summary>
		public CRunReturn Run(CPara_stat140001 v_para, SqlConnection v_connection, SqlTransaction v_transaction)
		{
			bool zlbDebug = false;
			System.Data.DataTable dtb = new System.Data.DataTable();
			// Receives the values reported by the stored procedure; it starts empty so that a
			// failed call still yields a non-null table in the result.
			Hashtable zlbStatInfo = new Hashtable();
			// Success stays true unless the procedure call throws, in which case trade_desc
			// carries the exception message into the CRunReturn.
			bool trade_suc = true;
			string trade_desc = "";
			// Eleven slots: indices 0 to 3 are inputs with values, 4 to 10 are values the
			// procedure reports back. The order matters because the array is copied as is into the
			// final parameter list.
			SqlParameter[] ioParams = new SqlParameter[11];
			// ParaDescription is looked up by name and direction, and both the SQL type and the
			// Direction come from it, so the description, not this code, decides whether a
			// parameter is input, output or return value.
			ioParams[0] = new SqlParameter("@LoginOpCode", v_para.ParaDescription["LoginOpCode", ParameterDirection.Input].DataType);
			ioParams[0].Direction = v_para.ParaDescription["LoginOpCode", ParameterDirection.Input].IoType;
			ioParams[0].Value = v_para.LoginOpCode;

			ioParams[1] = new SqlParameter("@dtFileFrom", v_para.ParaDescription["dtFileFrom", ParameterDirection.Input].DataType);
			ioParams[1].Direction = v_para.ParaDescription["dtFileFrom", ParameterDirection.Input].IoType;
			// A blank value, or any value containing "1900-01-01", is sent as DBNull; any other
			// string goes through unchanged. A null dtFileFrom would throw on Trim here, outside
			// any try, so the exception leaves the method instead of becoming a failed CRunReturn.
			if(v_para.dtFileFrom.Trim()==""||v_para.dtFileFrom.Trim().IndexOf("1900-01-01")!=-1)
			{
				ioParams[1].Value = System.DBNull.Value;
			}
			else
			{
				ioParams[1].Value = v_para.dtFileFrom;
			}

			ioParams[2] = new SqlParameter("@dtFileTo", v_para.ParaDescription["dtFileTo", ParameterDirection.Input].DataType);
			ioParams[2].Direction = v_para.ParaDescription["dtFileTo", ParameterDirection.Input].IoType;
			// Same blank or "1900-01-01" rule as for dtFileFrom, applied to the upper bound.
			if(v_para.dtFileTo.Trim()==""||v_para.dtFileTo.Trim().IndexOf("1900-01-01")!=-1)
			{
				ioParams[2].Value = System.DBNull.Value;
			}
			else
			{
				ioParams[2].Value = v_para.dtFileTo;
			}

			ioParams[3] = new SqlParameter("@DirName", v_para.ParaDescription["DirName", ParameterDirection.Input].DataType);
			ioParams[3].Direction = v_para.ParaDescription["DirName", ParameterDirection.Input].IoType;
			ioParams[3].Value = v_para.DirName;


			// The returned parameters get no Value; they only describe what the procedure reports
			// back.
			ioParams[4] = new SqlParameter("@ID", v_para.ParaDescription["ID", ParameterDirection.ReturnValue].DataType);
			ioParams[4].Direction = v_para.ParaDescription["ID", ParameterDirection.ReturnValue].IoType;

			// DirName is described twice, once under Input and once under ReturnValue, so each
			// lookup finds its own entry.
			ioParams[5] = new SqlParameter("@DirName", v_para.ParaDescription["DirName", ParameterDirection.ReturnValue].DataType);
			ioParams[5].Direction = v_para.ParaDescription["DirName", ParameterDirection.ReturnValue].IoType;

			ioParams[6] = new SqlParameter("@OpCode", v_para.ParaDescription["OpCode", ParameterDirection.ReturnValue].DataType);
			ioParams[6].Direction = v_para.ParaDescription["OpCode", ParameterDirection.ReturnValue].IoType;

			ioParams[7] = new SqlParameter("@OpName", v_para.ParaDescription["OpName", ParameterDirection.ReturnValue].DataType);
			ioParams[7].Direction = v_para.ParaDescription["OpName", ParameterDirection.ReturnValue].IoType;

			ioParams[8] = new SqlParameter("@FileCount", v_para.ParaDescription["FileCount", ParameterDirection.ReturnValue].DataType);
			ioParams[8].Direction = v_para.ParaDescription["FileCount", ParameterDirection.ReturnValue].IoType;

			ioParams[9] = new SqlParameter("@FileSizes", v_para.ParaDescription["FileSizes", ParameterDirection.ReturnValue].DataType);
			ioParams[9].Direction = v_para.ParaDescription["FileSizes", ParameterDirection.ReturnValue].IoType;

			ioParams[10] = new SqlParameter("@ShareDir", v_para.ParaDescription["ShareDir", ParameterDirection.ReturnValue].DataType);
			ioParams[10].Direction = v_para.ParaDescription["ShareDir", ParameterDirection.ReturnValue].IoType;


			if(zlbDebug)
			{
				try
				{
					SqlParameter[] p=new SqlParameter[12];
					if(ioParams.Length>0)
						ioParams.CopyTo(p, 1);

					p[0]=new SqlParameter("@tradesysreturn",SqlDbType.Int);
					p[0].Direction=ParameterDirection.ReturnValue;

					dtb=CSqlServerDataQueryAcess.Instance().Run( "FTSP_140001", p, v_connection,v_transaction,ref zlbStatInfo);
				}
				catch (Exception e)
				{
					trade_suc = false;
					trade_desc = e.Message;
				}
			}
			else
			{
				// One slot larger than ioParams so that index 0 can hold the procedure's return
				// code; CopyTo with offset 1 shifts the eleven parameters to indices 1 to 11.
				SqlParameter[] p1=new SqlParameter[12];
				if(ioParams.Length>0)
					ioParams.CopyTo(p1, 1);

				// @tradesysreturn is a ReturnValue parameter, which SqlClient fills with the
				// integer the procedure returns.
				p1[0]=new SqlParameter("@tradesysreturn",SqlDbType.Int);
				p1[0].Direction=ParameterDirection.ReturnValue;
				try
				{
					// The reported values come back as a Hashtable that replaces the empty one; if
					// the call throws, the empty Hashtable from the start is kept.
					zlbStatInfo = CSqlServerDataEditAcess.Instance().Run("FTStatSP_140001", p1, v_connection,v_transaction);
				}
				catch (Exception e){ trade_suc = false; trade_desc = e.Message;}
			}
			// The result bundles the success flag, message, table and reported values; callers
			// decide on success through IsSuccess.
			CRunReturn rr=new CRunReturn(trade_suc, trade_desc, dtb, zlbStatInfo);
			if(!rr.IsSuccess)
			{
				// Rollback is only attempted when a transaction exists and its Connection is still
				// set; SqlTransaction clears Connection once it has been committed or rolled back,
				// so this avoids a second completion.
				if(v_transaction!=null)
					if(v_transaction.Connection!=null)
					{
						v_transaction.Rollback();
					}
			}
			return rr;
		}
		/// <summary>
		/// Single-argument Run for 140002, with the same open, begin, run and commit-on-success
		/// sequence as for 140001.
		/// </summary>
		public CRunReturn Run(CPara_stat140002 v_para)
		{
			using(SqlConnection conn = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
			{
				conn.Open();
				SqlTransaction trans = conn.BeginTransaction();
				CRunReturn rr = Run(v_para, conn, trans);
				if(rr.IsSuccess)
				{
					trans.Commit();
				}
				return rr;
			}
		}
		/// <summary>
		/// Runs the 140002 statistic on the caller's connection and transaction, with the same date
		/// handling, parameter mapping and rollback as 140001.
		/// </summary>
		public CRunReturn Run(CPara_stat140002 v_para, SqlConnection v_connection, SqlTransaction v_transaction)
		{
			bool zlbDebug = false;
			System.Data.DataTable dtb = new System.Data.DataTable();
			Hashtable zlbStatInfo = new Hashtable();
			bool trade_suc = true;
			string trade_desc = "";
			// Fourteen slots: the same four inputs as 140001, followed by ten reported values that
			// add CustID, CustName and CustType before ShareDir.
			SqlParameter[] ioParams = new SqlParameter[14];
			ioParams[0] = new SqlParameter("@LoginOpCode", v_para.ParaDescription["LoginOpCode", ParameterDirection.Input].DataType);
			ioParams[0].Direction = v_para.ParaDescription["LoginOpCode", ParameterDirection.Input].IoType;
			ioParams[0].Value = v_para.LoginOpCode;

			ioParams[1] = new SqlParameter("@dtFileFrom", v_para.ParaDescription["dtFileFrom", ParameterDirection.Input].DataType);
			ioParams[1].Direction = v_para.ParaDescription["dtFileFrom", ParameterDirection.Input].IoType;
			// A blank value or one containing "1900-01-01" becomes DBNull.
			if(v_para.dtFileFrom.Trim()==""||v_para.dtFileFrom.Trim().IndexOf("1900-01-01")!=-1)
			{
				ioParams[1].Value = System.DBNull.Value;
			}
			else
			{
				ioParams[1].Value = v_para.dtFileFrom;
			}

			ioParams[2] = new SqlParameter("@dtFileTo", v_para.ParaDescription["dtFileTo", ParameterDirection.Input].DataType);
			ioParams[2].Direction = v_para.ParaDescription["dtFileTo", ParameterDirection.Input].IoType;
			if(v_para.dtFileTo.Trim()==""||v_para.dtFileTo.Trim().IndexOf("1900-01-01")!=-1)
			{
				ioParams[2].Value = System.DBNull.Value;
			}
			else
			{
				ioParams[2].Value = v_para.dtFileTo;
			}

			ioParams[3] = new SqlParameter("@DirName", v_para.ParaDescription["DirName", ParameterDirection.Input].DataType);
			ioParams[3].Direction = v_para.ParaDescription["DirName", ParameterDirection.Input].IoType;
			ioParams[3].Value = v_para.DirName;


			ioParams[4] = new SqlParameter("@ID", v_para.ParaDescription["ID", ParameterDirection.ReturnValue].DataType);
			ioParams[4].Direction = v_para.ParaDescription["ID", ParameterDirection.ReturnValue].IoType;

			ioParams[5] = new SqlParameter("@DirName", v_para.ParaDescription["DirName", ParameterDirection.ReturnValue].DataType);
			ioParams[5].Direction = v_para.ParaDescription["DirName", ParameterDirection.ReturnValue].IoType;

			ioParams[6] = new SqlParameter("@OpCode", v_para.ParaDescription["OpCode", ParameterDirection.ReturnValue].DataType);
			ioParams[6].Direction = v_para.ParaDescription["OpCode", ParameterDirection.ReturnValue].IoType;

			ioParams[7] = new SqlParameter("@OpName", v_para.ParaDescription["OpName", ParameterDirection.ReturnValue].DataType);
			ioParams[7].Direction = v_para.ParaDescription["OpName", ParameterDirection.ReturnValue].IoType;

			ioParams[8] = new SqlParameter("@FileCount", v_para.ParaDescription["FileCount", ParameterDirection.ReturnValue].DataType);
			ioParams[8].Direction = v_para.ParaDescription["FileCount", ParameterDirection.ReturnValue].IoType;

			ioParams[9] = new SqlParameter("@FileSizes", v_para.ParaDescription["FileSizes", ParameterDirection.ReturnValue].DataType);
			ioParams[9].Direction = v_para.ParaDescription["FileSizes", ParameterDirection.ReturnValue].IoType;

			// These three customer fields are what set 140002 apart from 140001; their slots shift
			// ShareDir to index 13.
			ioParams[10] = new SqlParameter("@CustID", v_para.ParaDescription["CustID", ParameterDirection.ReturnValue].DataType);
			ioParams[10].Direction = v_para.ParaDescription["CustID", ParameterDirection.ReturnValue].IoType;

			ioParams[11] = new SqlParameter("@CustName", v_para.ParaDescription["CustName", ParameterDirection.ReturnValue].DataType);
			ioParams[11].Direction = v_para.ParaDescription["CustName", ParameterDirection.ReturnValue].IoType;

			ioParams[12] = new SqlParameter("@CustType", v_para.ParaDescription["CustType", ParameterDirection.ReturnValue].DataType);
			ioParams[12].Direction = v_para.ParaDescription["CustType", ParameterDirection.ReturnValue].IoType;

			ioParams[13] = new SqlParameter("@ShareDir", v_para.ParaDescription["ShareDir", ParameterDirection.ReturnValue].DataType);
			ioParams[13].Direction = v_para.ParaDescription["ShareDir", ParameterDirection.ReturnValue].IoType;


			if(zlbDebug)
			{
				try
				{
					SqlParameter[] p=new SqlParameter[15];
					if(ioParams.Length>0)
						ioParams.CopyTo(p, 1);

					p[0]=new SqlParameter("@tradesysreturn",SqlDbType.Int);
					p[0].Direction=ParameterDirection.ReturnValue;

					dtb=CSqlServerDataQueryAcess.Instance().Run( "FTSP_140002", p, v_connection,v_transaction,ref zlbStatInfo);
				}
				catch (Exception e)
				{
					trade_suc = false;
					trade_desc = e.Message;
				}
			}
			else
			{
				// Fifteen slots, which is the fourteen ioParams plus the return-code slot at index
				// 0.
				SqlParameter[] p1=new SqlParameter[15];
				if(ioParams.Length>0)
					ioParams.CopyTo(p1, 1);

				p1[0]=new SqlParameter("@tradesysreturn",SqlDbType.Int);
				p1[0].Direction=ParameterDirection.ReturnValue;
				try
				{
					// The 140002 statistic procedure gets the parameter list that starts with the
					// return code.
					zlbStatInfo = CSqlServerDataEditAcess.Instance().Run("FTStatSP_140002", p1, v_connection,v_transaction);
				}
				catch (Exception e){ trade_suc = false; trade_desc = e.Message;}
			}
			// Assembled the same way as for 140001; a failure message is the text of the caught
			// exception.
			CRunReturn rr=new CRunReturn(trade_suc, trade_desc, dtb, zlbStatInfo);
			if(!rr.IsSuccess)
			{
				// Same guarded rollback as for 140001.
				if(v_transaction!=null)
					if(v_transaction.Connection!=null)
					{
						v_transaction.Rollback();
					}
			}
			return rr;
		}
		/// <summary>
		/// Single-argument Run for 140003: opens its own connection and transaction and commits
		/// only on success.
		/// </summary>
		public CRunReturn Run(CPara_stat140003 v_para)
		{
			using(SqlConnection conn = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
			{
				conn.Open();
				SqlTransaction trans = conn.BeginTransaction();
				CRunReturn rr = Run(v_para, conn, trans);
				if(rr.IsSuccess)
				{
					trans.Commit();
				}
				return rr;
			}
		}
		/// <summary>
		/// Runs the 140003 statistic in the caller's transaction; the inputs and handling match
		/// 140001, and only the reported values differ.
		/// </summary>
		public CRunReturn Run(CPara_stat140003 v_para, SqlConnection v_connection, SqlTransaction v_transaction)
		{
			bool zlbDebug = false;
			System.Data.DataTable dtb = new System.Data.DataTable();
			Hashtable zlbStatInfo = new Hashtable();
			bool trade_suc = true;
			string trade_desc = "";
			// Twelve slots: four inputs, then eight reported values ending with ShareOpCode and
			// ShareOpName in place of ShareDir.
			SqlParameter[] ioParams = new SqlParameter[12];
			ioParams[0] = new SqlParameter("@LoginOpCode", v_para.ParaDescription["LoginOpCode", ParameterDirection.Input].DataType);
			ioParams[0].Direction = v_para.ParaDescription["LoginOpCode", ParameterDirection.Input].IoType;
			ioParams[0].Value = v_para.LoginOpCode;

			ioParams[1] = new SqlParameter("@dtFileFrom", v_para.ParaDescription["dtFileFrom", ParameterDirection.Input].DataType);
			ioParams[1].Direction = v_para.ParaDescription["dtFileFrom", ParameterDirection.Input].IoType;
			// A blank value or one containing "1900-01-01" is sent as DBNull.
			if(v_para.dtFileFrom.Trim()==""||v_para.dtFileFrom.Trim().IndexOf("1900-01-01")!=-1)
			{
				ioParams[1].Value = System.DBNull.Value;
			}
			else
			{
				ioParams[1].Value = v_para.dtFileFrom;
			}

			ioParams[2] = new SqlParameter("@dtFileTo", v_para.ParaDescription["dtFileTo", ParameterDirection.Input].DataType);
			ioParams[2].Direction = v_para.ParaDescription["dtFileTo", ParameterDirection.Input].IoType;
			if(v_para.dtFileTo.Trim()==""||v_para.dtFileTo.Trim().IndexOf("1900-01-01")!=-1)
			{
				ioParams[2].Value = System.DBNull.Value;
			}
			else
			{
				ioParams[2].Value = v_para.dtFileTo;
			}

			ioParams[3] = new SqlParameter("@DirName", v_para.ParaDescription["DirName", ParameterDirection.Input].DataType);
			ioParams[3].Direction = v_para.ParaDescription["DirName", ParameterDirection.Input].IoType;
			ioParams[3].Value = v_para.DirName;


			ioParams[4] = new SqlParameter("@ID", v_para.ParaDescription["ID", ParameterDirection.ReturnValue].DataType);
			ioParams[4].Direction = v_para.ParaDescription["ID", ParameterDirection.ReturnValue].IoType;

			ioParams[5] = new SqlParameter("@DirName", v_para.ParaDescription["DirName", ParameterDirection.ReturnValue].DataType);
			ioParams[5].Direction = v_para.ParaDescription["DirName", ParameterDirection.ReturnValue].IoType;

			ioParams[6] = new SqlParameter("@OpCode", v_para.ParaDescription["OpCode", ParameterDirection.ReturnValue].DataType);
			ioParams[6].Direction = v_para.ParaDescription["OpCode", ParameterDirection.ReturnValue].IoType;

			ioParams[7] = new SqlParameter("@OpName", v_para.ParaDescription["OpName", ParameterDirection.ReturnValue].DataType);
			ioParams[7].Direction = v_para.ParaDescription["OpName", ParameterDirection.ReturnValue].IoType;

			ioParams[8] = new SqlParameter("@FileCount", v_para.ParaDescription["FileCount", ParameterDirection.ReturnValue].DataType);
			ioParams[8].Direction = v_para.ParaDescription["FileCount", ParameterDirection.ReturnValue].IoType;

			ioParams[9] = new SqlParameter("@FileSizes", v_para.ParaDescription["FileSizes", ParameterDirection.ReturnValue].DataType);
			ioParams[9].Direction = v_para.ParaDescription["FileSizes", ParameterDirection.ReturnValue].IoType;

			// ShareOpCode and ShareOpName take indices 10 and 11, so the array has no ShareDir
			// entry.
			ioParams[10] = new SqlParameter("@ShareOpCode", v_para.ParaDescription["ShareOpCode", ParameterDirection.ReturnValue].DataType);
			ioParams[10].Direction = v_para.ParaDescription["ShareOpCode", ParameterDirection.ReturnValue].IoType;

			ioParams[11] = new SqlParameter("@ShareOpName", v_para.ParaDescription["ShareOpName", ParameterDirection.ReturnValue].DataType);
			ioParams[11].Direction = v_para.ParaDescription["ShareOpName", ParameterDirection.ReturnValue].IoType;


			if(zlbDebug)
			{
				try
				{
					SqlParameter[] p=new SqlParameter[13];
					if(ioParams.Length>0)
						ioParams.CopyTo(p, 1);

					p[0]=new SqlParameter("@tradesysreturn",SqlDbType.Int);
					p[0].Direction=ParameterDirection.ReturnValue;

					dtb=CSqlServerDataQueryAcess.Instance().Run( "FTSP_140003", p, v_connection,v_transaction,ref zlbStatInfo);
				}
				catch (Exception e)
				{
					trade_suc = false;
					trade_desc = e.Message;
				}
			}
			else
			{
				// Thirteen slots, which is the twelve ioParams shifted to start at index 1, after
				// the return code.
				SqlParameter[] p1=new SqlParameter[13];
				if(ioParams.Length>0)
					ioParams.CopyTo(p1, 1);

				p1[0]=new SqlParameter("@tradesysreturn",SqlDbType.Int);
				p1[0].Direction=ParameterDirection.ReturnValue;
				try
				{
					// Calls the 140003 statistic procedure; its reported values replace
					// zlbStatInfo only if the call returns normally.
					zlbStatInfo = CSqlServerDataEditAcess.Instance().Run("FTStatSP_140003", p1, v_connection,v_transaction);
				}
				catch (Exception e){ trade_suc = false; trade_desc = e.Message;}
			}
			// On failure the rollback below runs before this result is returned.
			CRunReturn rr=new CRunReturn(trade_suc, trade_desc, dtb, zlbStatInfo);
			if(!rr.IsSuccess)
			{
				if(v_transaction!=null)
					if(v_transaction.Connection!=null)
					{
						v_transaction.Rollback();
					}
			}
			return rr;
		}
		/// <summary>
		/// Single-argument Run for 140004; it hands the work to the three-argument Run for
		/// CPara_stat140004 and commits only when that reports success.
		/// </summary>
		public CRunReturn Run(CPara_stat140004 v_para)
		{
			using(SqlConnection conn = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
			{
				conn.Open();
				SqlTransaction trans = conn.BeginTransaction();
				// Any exception from the inner Run is not caught here; it passes to the caller
				// after the using block disposes the connection.
				CRunReturn rr = Run(v_para, conn, trans);
				if(rr.IsSuccess)
				{
					trans.Commit();
				}
				// The result is returned whether or not the commit ran.
				return rr;
			}
		}
	}

}
