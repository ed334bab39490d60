/*
 * Runs two stored procedures and forwards a set of query-parameter classes to their own Query
 * methods, all against SQL Server using the connection string from CEnvironment. Each Run overload
 * builds SqlParameters from its parameter object's ParaDescription metadata and puts a return-code
 * slot in front of them. It then hands the array to a singleton data component inside the caller's
 * transaction and rolls that transaction back when the result reports failure. The single-argument
 * Run owns its connection and transaction and commits only on success. The Query overloads do no
 * work of their own: they create or accept a connection and pass sorting and paging arguments on
 * unchanged.
 */
using System;
using System.Data;
using System.Collections;
using System.Data.SqlClient;
using System.Data.OleDb;
using System.Collections.Generic;
using EvlaRa.DataLib;
using EvlaRa.WebAppPlat;
namespace PelteVio.Bill
{
	public partial class CBill
	{
		#region "存储过程Class方式"
		/// <summary>
		/// Runs FTSP_200175 on the given connection and transaction and wraps the outcome in a
		/// CRunReturn. Exceptions from the data call become a failed result instead of being
		/// thrown. Exceptions raised while the parameters are built from ParaDescription happen
		/// before the try and reach the caller.
		/// </summary>
		public CRunReturn Run(CPara_200175 v_para,SqlConnection v_connection,SqlTransaction v_transaction)
		{
			// Selects the data component: true goes through the query accessor, which returns a
			// table and takes resultCollect by reference; false goes through the edit accessor,
			// which returns only a Hashtable and leaves dataTable empty.
			bool MtdReDefine = true;
			// Starts as an empty table so CRunReturn always receives a non-null table, even after
			// a failure or an edit-accessor call.
			DataTable dataTable = new DataTable();
			Hashtable resultCollect = new Hashtable();
			// flag and message stay true and empty unless the data call throws.
			bool flag = true;
			string message = "";
			// Each SQL type comes from ParaDescription, keyed by parameter name and the direction
			// declared for it; the same keys are used again below for the runtime direction.
			SqlParameter[] source = new SqlParameter[]
			{
				new SqlParameter("@BillID",v_para.ParaDescription["BillID",ParameterDirection.Input].DataType),
				new SqlParameter("@SupplyID",v_para.ParaDescription["SupplyID",ParameterDirection.Input].DataType),
				new SqlParameter("@NoticeMoney",v_para.ParaDescription["NoticeMoney",ParameterDirection.ReturnValue].DataType)
			};
			// Directions come from the metadata's IoType rather than being fixed here. Only BillID
			// and SupplyID get values; NoticeMoney, looked up as a return value, is sent without
			// one.
			source[0].Direction=v_para.ParaDescription["BillID",ParameterDirection.Input].IoType;source[0].Value=v_para.BillID;source[1].Direction=v_para.ParaDescription["SupplyID",ParameterDirection.Input].IoType;source[1].Value=v_para.SupplyID;source[2].Direction=v_para.ParaDescription["NoticeMoney",ParameterDirection.ReturnValue].IoType;
			if (MtdReDefine)
			{
				try
				{
					// One slot larger than source: slot 0 holds the procedure's integer return
					// code and CopyTo at offset 1 places BillID at 1, SupplyID at 2 and
					// NoticeMoney at 3, so 1 + 3 = 4.
					SqlParameter[] parameters = new SqlParameter[    4];
					if (source.Length > 0)
					{
						source.CopyTo(parameters, 1);
					}
					// Slot 0 is set after the copy because CopyTo at offset 1 never touches it;
					// without this line the array would reach the accessor with a null first
					// element.
					parameters[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
					parameters[0].Direction = ParameterDirection.ReturnValue;
					// resultCollect is passed by reference, so the accessor may replace the empty
					// Hashtable created above.
					dataTable = DataComponent.
SqlServer.
CSqlServerDataQueryAcess.
Instance().
Run("FTSP_200175", parameters, v_connection, v_transaction, ref resultCollect);
				}
				catch (Exception exception)
				{
					// Only the exception's Message is kept in the result; the failed flag also
					// triggers the rollback below.
					flag = false;
					message = exception.Message;
				}
			}
			else
			{
				// Same layout as the query branch: return code at 0, then the three described
				// parameters at 1 to 3.
				SqlParameter[] parameters = new SqlParameter[4];
				if (source.Length > 0)
				{
					source.CopyTo(parameters, 1);
				}
				parameters[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
				parameters[0].Direction = ParameterDirection.ReturnValue;
				try
				{
					// The edit accessor's Hashtable replaces resultCollect, and dataTable stays
					// the empty table created above.
					resultCollect = DataComponent.
SqlServer.
CSqlServerDataEditAcess.
Instance().
Run("FTSP_200175", parameters, v_connection, v_transaction);
				}
				catch (Exception exception)
				{
					flag = false;
					message = exception.Message;
				}
			}
			// The result is built on both success and failure, so callers check IsSuccess instead
			// of catching exceptions.
			CRunReturn result = new CRunReturn(flag, message, dataTable, resultCollect);
			// The rollback happens on the caller's transaction. After a failed call that
			// transaction is finished, and the caller must not commit it.
			if (!result.IsSuccess)
			{
				if (v_transaction != null)
				{
					// SqlTransaction.Connection is null once the transaction has been committed or
					// rolled back, so this check skips a finished transaction instead of calling
					// Rollback on it again.
					if (v_transaction.Connection != null)
					{
						v_transaction.Rollback();
					}
				}
			}
			return result;
		}
		/// <summary>
		/// Owns the whole unit of work. It opens a connection from the environment's connection
		/// string, begins a transaction, runs the three-argument overload and commits only on
		/// success. The using block disposes the connection in every case, including when Open or
		/// BeginTransaction throws.
		/// </summary>
		public CRunReturn Run(CPara_200178 v_para)
		{
			using (SqlConnection sqlConnection = 
 new SqlConnection(
CEnvironment.
Instance().
CurrentConnectionStr))
			{
				sqlConnection.Open();
				// The transaction must exist before the call because the inner overload passes the
				// connection and the transaction to the accessor together.
				SqlTransaction sqlTransaction = sqlConnection.BeginTransaction();
				CRunReturn result = Run(v_para, sqlConnection, sqlTransaction);
				// There is no commit on failure because the inner overload has already rolled this
				// transaction back.
				if (result.IsSuccess)
				{
					sqlTransaction.Commit();
				}
				return result;
			}
		}
		/// <summary>
		/// Same pattern as the FTSP_200175 overload, here for FTSP_200178 with NoticeID as an input
		/// and bReqPay as an input-output parameter.
		/// </summary>
		public CRunReturn Run(CPara_200178 v_para, SqlConnection v_connection, SqlTransaction v_transaction)
		{
			// false routes this procedure through the edit accessor, so the CRunReturn carries an
			// empty table and only the accessor's Hashtable.
			bool MtdReDefine = false;
			DataTable dataTable = new DataTable();
			Hashtable resultCollect = new Hashtable();
			bool flag = true;
			string message = "";
			SqlParameter[] source = new SqlParameter[]
			{
				new SqlParameter("@NoticeID",v_para.ParaDescription["NoticeID",ParameterDirection.Input].DataType),
				new SqlParameter("@bReqPay",v_para.ParaDescription["bReqPay",ParameterDirection.InputOutput].DataType)
			};
			// bReqPay is input-output, so it is sent with a value from v_para and may be rewritten
			// by the procedure.
			source[0].Direction=v_para.ParaDescription["NoticeID",ParameterDirection.Input].IoType;source[0].Value=v_para.NoticeID;source[1].Direction=v_para.ParaDescription["bReqPay",ParameterDirection.InputOutput].IoType;source[1].Value=v_para.bReqPay;
			if (MtdReDefine)
			{
				try
				{
					// Three slots: return code at 0, NoticeID at 1 and bReqPay at 2, so 1 + 2 = 3.
					SqlParameter[] parameters = new SqlParameter[3];
					if (source.Length > 0)
					{
						source.CopyTo(parameters,1);
					}
					parameters[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
					parameters[0].Direction = ParameterDirection.ReturnValue;
					// Reached only when MtdReDefine is true: the procedure's rows come back as the
					// table, and the collected values come back through the ref argument.
					dataTable = DataComponent.
SqlServer.
CSqlServerDataQueryAcess.
Instance().
Run("FTSP_200178", parameters, v_connection, v_transaction, ref resultCollect);
				}
				catch (Exception exception)
				{
					flag = false;
					message = exception.Message;
				}
			}
			else
			{
				// Same layout as the other branch: one return-code slot plus the two described
				// parameters.
				SqlParameter[] parameters = new SqlParameter[    3];
				if (source.Length > 0)
				{
					source.CopyTo(parameters, 1);
				}
				parameters[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
				parameters[0].Direction = ParameterDirection.ReturnValue;
				try
				{
					// Runs FTSP_200178 on the caller's connection and transaction; the returned
					// Hashtable becomes the result's collected values.
					resultCollect = DataComponent.
SqlServer.
CSqlServerDataEditAcess.
Instance().
Run("FTSP_200178", parameters, v_connection, v_transaction);
				}
				catch (Exception exception)
				{
					// Only the Message is kept, and the failed flag triggers the rollback below.
					flag = false;
					message = exception.Message;
				}
			}
			CRunReturn result = new CRunReturn(flag, message, dataTable, resultCollect);
			// Same rollback rule as the FTSP_200175 overload: roll back only when a transaction
			// was passed and still has a connection.
			if (!result.IsSuccess)
			{
				if (v_transaction != null)
				{
					if (v_transaction.Connection != null)
					{
						v_transaction.Rollback();
					}
				}
			}
			return result;
		}
		#endregion
		#region 查询存储过程(Class方式)
		/// <summary>
		/// Each query parameter class gets up to four overload shapes: sort only, sort on a
		/// caller's connection, paged, and paged on a caller's connection. This shape creates a
		/// connection that is not opened here and disposes it when the para's Query returns.
		/// </summary>
		public DataTable Query(CQueryPara_200043 v_para, string v_sort)
		{
			using (SqlConnection sqlConnection = 
 new SqlConnection(
CEnvironment.
Instance().
CurrentConnectionStr))
			{
				// A DataTable holds its rows in memory, so the returned table stays usable after
				// the using block disposes the connection.
				return v_para.Query(v_sort, sqlConnection);
			}
		}
		/// <summary>
		/// Uses the caller's connection as is, without opening or disposing it, so the caller
		/// controls its lifetime.
		/// </summary>
		public DataTable Query(CQueryPara_200043 v_para, string v_sort,SqlConnection v_connection)
		{
			return v_para.Query(v_sort, v_connection);
		}
		/// <summary>
		/// Paged query with no connection argument, so this overload neither creates nor manages
		/// one. The page size, page index, sort column and direction are passed on unchanged.
		/// </summary>
		public DataTable Query(CQueryPara_200043 v_para, int v_pagesize, int v_pageindex,string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt)
		{
			// The zero is overwritten: as an out argument, o_allrecord_cnt must be assigned by the
			// para's Query, so the caller sees that method's value.
			o_allrecord_cnt = 0;
			return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt);
		}
		/// <summary>
		/// Paged query on the caller's connection. The para's Query takes the out count before the
		/// connection, which is the reverse of this method's parameter order.
		/// </summary>
		public DataTable Query(CQueryPara_200043 v_para, int v_pagesize, int v_pageindex,string v_sort, OrderDirection v_orderdirection,SqlConnection v_connection, out int o_allrecord_cnt)
		{
			o_allrecord_cnt = 0;
			return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection,  out o_allrecord_cnt,v_connection);
		}
		/// <summary>
		/// CQueryPara_200044 has the same four shapes as CQueryPara_200043; only the parameter
		/// class, and so the Query it forwards to, differs.
		/// </summary>
		public DataTable Query(CQueryPara_200044 v_para, string v_sort)
		{
			using (SqlConnection sqlConnection = 
 new SqlConnection(
CEnvironment.
Instance().
CurrentConnectionStr))
			{
				// The connection is disposed as soon as this call returns, so any work that needs
				// it must finish inside the para's Query.
				return v_para.Query(v_sort, sqlConnection);
			}
		}
		public DataTable Query(CQueryPara_200044 v_para, string v_sort,SqlConnection v_connection)
		{
			return v_para.Query(v_sort, v_connection);
		}
		public DataTable Query(CQueryPara_200044 v_para, int v_pagesize, int v_pageindex,string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt)
		{
			o_allrecord_cnt = 0;
			return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt);
		}
		public DataTable Query(CQueryPara_200044 v_para, int v_pagesize, int v_pageindex,string v_sort, OrderDirection v_orderdirection,SqlConnection v_connection, out int o_allrecord_cnt)
		{
			o_allrecord_cnt = 0;
			return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection,  out o_allrecord_cnt,v_connection);
		}
		/// <summary>
		/// Four forwarding overloads for CQueryPara_200046; sort strings and order direction reach
		/// its Query untouched.
		/// </summary>
		public DataTable Query(CQueryPara_200046 v_para, string v_sort)
		{
			using (SqlConnection sqlConnection = 
 new SqlConnection(
CEnvironment.
Instance().
CurrentConnectionStr))
			{
				return v_para.Query(v_sort, sqlConnection);
			}
		}
		public DataTable Query(CQueryPara_200046 v_para, string v_sort,SqlConnection v_connection)
		{
			return v_para.Query(v_sort, v_connection);
		}
		/// <summary>
		/// As in the other paged shapes, v_pagesize and v_pageindex are not checked here; any range
		/// rule belongs to the para's Query.
		/// </summary>
		public DataTable Query(CQueryPara_200046 v_para, int v_pagesize, int v_pageindex,string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt)
		{
			o_allrecord_cnt = 0;
			return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt);
		}
		public DataTable Query(CQueryPara_200046 v_para, int v_pagesize, int v_pageindex,string v_sort, OrderDirection v_orderdirection,SqlConnection v_connection, out int o_allrecord_cnt)
		{
			o_allrecord_cnt = 0;
			return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection,  out o_allrecord_cnt,v_connection);
		}
		/// <summary>
		/// Four forwarding overloads for CQueryPara_200047, built on the same pattern of a fresh
		/// connection or the caller's connection.
		/// </summary>
		public DataTable Query(CQueryPara_200047 v_para, string v_sort)
		{
			using (SqlConnection sqlConnection = 
 new SqlConnection(
CEnvironment.
Instance().
CurrentConnectionStr))
			{
				return v_para.Query(v_sort, sqlConnection);
			}
		}
		public DataTable Query(CQueryPara_200047 v_para, string v_sort,SqlConnection v_connection)
		{
			return v_para.Query(v_sort, v_connection);
		}
		public DataTable Query(CQueryPara_200047 v_para, int v_pagesize, int v_pageindex,string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt)
		{
			o_allrecord_cnt = 0;
			return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt);
		}
		public DataTable Query(CQueryPara_200047 v_para, int v_pagesize, int v_pageindex,string v_sort, OrderDirection v_orderdirection,SqlConnection v_connection, out int o_allrecord_cnt)
		{
			o_allrecord_cnt = 0;
			return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection,  out o_allrecord_cnt,v_connection);
		}
		/// <summary>
		/// Four forwarding overloads for CQueryPara_200048.
		/// </summary>
		public DataTable Query(CQueryPara_200048 v_para, string v_sort)
		{
			using (SqlConnection sqlConnection = 
 new SqlConnection(
CEnvironment.
Instance().
CurrentConnectionStr))
			{
				return v_para.Query(v_sort, sqlConnection);
			}
		}
		public DataTable Query(CQueryPara_200048 v_para, string v_sort,SqlConnection v_connection)
		{
			return v_para.Query(v_sort, v_connection);
		}
		public DataTable Query(CQueryPara_200048 v_para, int v_pagesize, int v_pageindex,string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt)
		{
			o_allrecord_cnt = 0;
			return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt);
		}
		/// <summary>
		/// Forwards the caller's connection last, after the out count, matching the para's Query
		/// signature.
		/// </summary>
		public DataTable Query(CQueryPara_200048 v_para, int v_pagesize, int v_pageindex,string v_sort, OrderDirection v_orderdirection,SqlConnection v_connection, out int o_allrecord_cnt)
		{
			o_allrecord_cnt = 0;
			return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection,  out o_allrecord_cnt,v_connection);
		}
		/// <summary>
		/// Four forwarding overloads for CQueryPara_200051; like the others, none of them catches
		/// exceptions, so query failures reach the caller directly.
		/// </summary>
		public DataTable Query(CQueryPara_200051 v_para, string v_sort)
		{
			using (SqlConnection sqlConnection = 
 new SqlConnection(
CEnvironment.
Instance().
CurrentConnectionStr))
			{
				return v_para.Query(v_sort, sqlConnection);
			}
		}
		public DataTable Query(CQueryPara_200051 v_para, string v_sort,SqlConnection v_connection)
		{
			return v_para.Query(v_sort, v_connection);
		}
		public DataTable Query(CQueryPara_200051 v_para, int v_pagesize, int v_pageindex,string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt)
		{
			o_allrecord_cnt = 0;
			return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt);
		}
		public DataTable Query(CQueryPara_200051 v_para, int v_pagesize, int v_pageindex,string v_sort, OrderDirection v_orderdirection,SqlConnection v_connection, out int o_allrecord_cnt)
		{
			o_allrecord_cnt = 0;
			return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection,  out o_allrecord_cnt,v_connection);
		}
		/// <summary>
		/// Four forwarding overloads for CQueryPara_200052.
		/// </summary>
		public DataTable Query(CQueryPara_200052 v_para, string v_sort)
		{
			using (SqlConnection sqlConnection = 
 new SqlConnection(
CEnvironment.
Instance().
CurrentConnectionStr))
			{
				return v_para.Query(v_sort, sqlConnection);
			}
		}
		public DataTable Query(CQueryPara_200052 v_para, string v_sort,SqlConnection v_connection)
		{
			return v_para.Query(v_sort, v_connection);
		}
		public DataTable Query(CQueryPara_200052 v_para, int v_pagesize, int v_pageindex,string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt)
		{
			o_allrecord_cnt = 0;
			return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt);
		}
		public DataTable Query(CQueryPara_200052 v_para, int v_pagesize, int v_pageindex,string v_sort, OrderDirection v_orderdirection,SqlConnection v_connection, out int o_allrecord_cnt)
		{
			o_allrecord_cnt = 0;
			return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection,  out o_allrecord_cnt,v_connection);
		}
		/// <summary>
		/// Four forwarding overloads for CQueryPara_200053.
		/// </summary>
		public DataTable Query(CQueryPara_200053 v_para, string v_sort)
		{
			using (SqlConnection sqlConnection = 
 new SqlConnection(
CEnvironment.
Instance().
CurrentConnectionStr))
			{
				return v_para.Query(v_sort, sqlConnection);
			}
		}
		public DataTable Query(CQueryPara_200053 v_para, string v_sort,SqlConnection v_connection)
		{
			return v_para.Query(v_sort, v_connection);
		}
		public DataTable Query(CQueryPara_200053 v_para, int v_pagesize, int v_pageindex,string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt)
		{
			o_allrecord_cnt = 0;
			return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt);
		}
		public DataTable Query(CQueryPara_200053 v_para, int v_pagesize, int v_pageindex,string v_sort, OrderDirection v_orderdirection,SqlConnection v_connection, out int o_allrecord_cnt)
		{
			o_allrecord_cnt = 0;
			return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection,  out o_allrecord_cnt,v_connection);
		}
		/// <summary>
		/// Four forwarding overloads for CQueryPara_200063.
		/// </summary>
		public DataTable Query(CQueryPara_200063 v_para, string v_sort)
		{
			using (SqlConnection sqlConnection = 
 new SqlConnection(
CEnvironment.
Instance().
CurrentConnectionStr))
			{
				return v_para.Query(v_sort, sqlConnection);
			}
		}
		public DataTable Query(CQueryPara_200063 v_para, string v_sort,SqlConnection v_connection)
		{
			return v_para.Query(v_sort, v_connection);
		}
		public DataTable Query(CQueryPara_200063 v_para, int v_pagesize, int v_pageindex,string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt)
		{
			o_allrecord_cnt = 0;
			return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt);
		}
		public DataTable Query(CQueryPara_200063 v_para, int v_pagesize, int v_pageindex,string v_sort, OrderDirection v_orderdirection,SqlConnection v_connection, out int o_allrecord_cnt)
		{
			o_allrecord_cnt = 0;
			return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection,  out o_allrecord_cnt,v_connection);
		}
		/// <summary>
		/// Four forwarding overloads for CQueryPara_200064.
		/// </summary>
		public DataTable Query(CQueryPara_200064 v_para, string v_sort)
		{
			using (SqlConnection sqlConnection = 
 new SqlConnection(
CEnvironment.
Instance().
CurrentConnectionStr))
			{
				return v_para.Query(v_sort, sqlConnection);
			}
		}
		public DataTable Query(CQueryPara_200064 v_para, string v_sort,SqlConnection v_connection)
		{
			return v_para.Query(v_sort, v_connection);
		}
		public DataTable Query(CQueryPara_200064 v_para, int v_pagesize, int v_pageindex,string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt)
		{
			o_allrecord_cnt = 0;
			return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt);
		}
		public DataTable Query(CQueryPara_200064 v_para, int v_pagesize, int v_pageindex,string v_sort, OrderDirection v_orderdirection,SqlConnection v_connection, out int o_allrecord_cnt)
		{
			o_allrecord_cnt = 0;
			return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection,  out o_allrecord_cnt,v_connection);
		}
		/// <summary>
		/// Four forwarding overloads for CQueryPara_200076.
		/// </summary>
		public DataTable Query(CQueryPara_200076 v_para, string v_sort)
		{
			using (SqlConnection sqlConnection = 
 new SqlConnection(
CEnvironment.
Instance().
CurrentConnectionStr))
			{
				return v_para.Query(v_sort, sqlConnection);
			}
		}
		public DataTable Query(CQueryPara_200076 v_para, string v_sort,SqlConnection v_connection)
		{
			return v_para.Query(v_sort, v_connection);
		}
		public DataTable Query(CQueryPara_200076 v_para, int v_pagesize, int v_pageindex,string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt)
		{
			o_allrecord_cnt = 0;
			return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt);
		}
		public DataTable Query(CQueryPara_200076 v_para, int v_pagesize, int v_pageindex,string v_sort, OrderDirection v_orderdirection,SqlConnection v_connection, out int o_allrecord_cnt)
		{
			o_allrecord_cnt = 0;
			return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection,  out o_allrecord_cnt,v_connection);
		}
		/// <summary>
		/// Four forwarding overloads for CQueryPara_200077.
		/// </summary>
		public DataTable Query(CQueryPara_200077 v_para, string v_sort)
		{
			using (SqlConnection sqlConnection = 
 new SqlConnection(
CEnvironment.
Instance().
CurrentConnectionStr))
			{
				return v_para.Query(v_sort, sqlConnection);
			}
		}
		public DataTable Query(CQueryPara_200077 v_para, string v_sort,SqlConnection v_connection)
		{
			return v_para.Query(v_sort, v_connection);
		}
		public DataTable Query(CQueryPara_200077 v_para, int v_pagesize, int v_pageindex,string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt)
		{
			o_allrecord_cnt = 0;
			return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt);
		}
		public DataTable Query(CQueryPara_200077 v_para, int v_pagesize, int v_pageindex,string v_sort, OrderDirection v_orderdirection,SqlConnection v_connection, out int o_allrecord_cnt)
		{
			o_allrecord_cnt = 0;
			return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection,  out o_allrecord_cnt,v_connection);
		}
		/// <summary>
		/// Four forwarding overloads for CQueryPara_200099.
		/// </summary>
		public DataTable Query(CQueryPara_200099 v_para, string v_sort)
		{
			using (SqlConnection sqlConnection = 
 new SqlConnection(
CEnvironment.
Instance().
CurrentConnectionStr))
			{
				return v_para.Query(v_sort, sqlConnection);
			}
		}
		public DataTable Query(CQueryPara_200099 v_para, string v_sort,SqlConnection v_connection)
		{
			return v_para.Query(v_sort, v_connection);
		}
		public DataTable Query(CQueryPara_200099 v_para, int v_pagesize, int v_pageindex,string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt)
		{
			o_allrecord_cnt = 0;
			return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt);
		}
		public DataTable Query(CQueryPara_200099 v_para, int v_pagesize, int v_pageindex,string v_sort, OrderDirection v_orderdirection,SqlConnection v_connection, out int o_allrecord_cnt)
		{
			o_allrecord_cnt = 0;
			return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection,  out o_allrecord_cnt,v_connection);
		}
		/// <summary>
		/// Four forwarding overloads for CQueryPara_200100.
		/// </summary>
		public DataTable Query(CQueryPara_200100 v_para, string v_sort)
		{
			using (SqlConnection sqlConnection = 
 new SqlConnection(
CEnvironment.
Instance().
CurrentConnectionStr))
			{
				return v_para.Query(v_sort, sqlConnection);
			}
		}
		public DataTable Query(CQueryPara_200100 v_para, string v_sort,SqlConnection v_connection)
		{
			return v_para.Query(v_sort, v_connection);
		}
		public DataTable Query(CQueryPara_200100 v_para, int v_pagesize, int v_pageindex,string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt)
		{
			o_allrecord_cnt = 0;
			return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt);
		}
		public DataTable Query(CQueryPara_200100 v_para, int v_pagesize, int v_pageindex,string v_sort, OrderDirection v_orderdirection,SqlConnection v_connection, out int o_allrecord_cnt)
		{
			o_allrecord_cnt = 0;
			return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection,  out o_allrecord_cnt,v_connection);
		}
		/// <summary>
		/// Four forwarding overloads for CQueryPara_200101.
		/// </summary>
		public DataTable Query(CQueryPara_200101 v_para, string v_sort)
		{
			using (SqlConnection sqlConnection = 
 new SqlConnection(
CEnvironment.
Instance().
CurrentConnectionStr))
			{
				return v_para.Query(v_sort, sqlConnection);
			}
		}
		public DataTable Query(CQueryPara_200101 v_para, string v_sort,SqlConnection v_connection)
		{
			return v_para.Query(v_sort, v_connection);
		}
		public DataTable Query(CQueryPara_200101 v_para, int v_pagesize, int v_pageindex,string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt)
		{
			o_allrecord_cnt = 0;
			return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt);
		}
		public DataTable Query(CQueryPara_200101 v_para, int v_pagesize, int v_pageindex,string v_sort, OrderDirection v_orderdirection,SqlConnection v_connection, out int o_allrecord_cnt)
		{
			o_allrecord_cnt = 0;
			return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection,  out o_allrecord_cnt,v_connection);
		}
		/// <summary>
		/// Four forwarding overloads for CQueryPara_200106.
		/// </summary>
		public DataTable Query(CQueryPara_200106 v_para, string v_sort)
		{
			using (SqlConnection sqlConnection = 
 new SqlConnection(
CEnvironment.
Instance().
CurrentConnectionStr))
			{
				return v_para.Query(v_sort, sqlConnection);
			}
		}
		public DataTable Query(CQueryPara_200106 v_para, string v_sort,SqlConnection v_connection)
		{
			return v_para.Query(v_sort, v_connection);
		}
		public DataTable Query(CQueryPara_200106 v_para, int v_pagesize, int v_pageindex,string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt)
		{
			o_allrecord_cnt = 0;
			return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt);
		}
		public DataTable Query(CQueryPara_200106 v_para, int v_pagesize, int v_pageindex,string v_sort, OrderDirection v_orderdirection,SqlConnection v_connection, out int o_allrecord_cnt)
		{
			o_allrecord_cnt = 0;
			return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection,  out o_allrecord_cnt,v_connection);
		}
		/// <summary>
		/// Four forwarding overloads for CQueryPara_200132.
		/// </summary>
		public DataTable Query(CQueryPara_200132 v_para, string v_sort)
		{
			using (SqlConnection sqlConnection = 
 new SqlConnection(
CEnvironment.
Instance().
CurrentConnectionStr))
			{
				return v_para.Query(v_sort, sqlConnection);
			}
		}
		public DataTable Query(CQueryPara_200132 v_para, string v_sort,SqlConnection v_connection)
		{
			return v_para.Query(v_sort, v_connection);
		}
		public DataTable Query(CQueryPara_200132 v_para, int v_pagesize, int v_pageindex,string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt)
		{
			o_allrecord_cnt = 0;
			return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt);
		}
		public DataTable Query(CQueryPara_200132 v_para, int v_pagesize, int v_pageindex,string v_sort, OrderDirection v_orderdirection,SqlConnection v_connection, out int o_allrecord_cnt)
		{
			o_allrecord_cnt = 0;
			return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection,  out o_allrecord_cnt,v_connection);
		}
		/// <summary>
		/// Four forwarding overloads for CQueryPara_200133.
		/// </summary>
		public DataTable Query(CQueryPara_200133 v_para, string v_sort)
		{
			using (SqlConnection sqlConnection = 
 new SqlConnection(
CEnvironment.
Instance().
CurrentConnectionStr))
			{
				return v_para.Query(v_sort, sqlConnection);
			}
		}
		public DataTable Query(CQueryPara_200133 v_para, string v_sort,SqlConnection v_connection)
		{
			return v_para.Query(v_sort, v_connection);
		}
		public DataTable Query(CQueryPara_200133 v_para, int v_pagesize, int v_pageindex,string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt)
		{
			o_allrecord_cnt = 0;
			return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt);
		}
		public DataTable Query(CQueryPara_200133 v_para, int v_pagesize, int v_pageindex,string v_sort, OrderDirection v_orderdirection,SqlConnection v_connection, out int o_allrecord_cnt)
		{
			o_allrecord_cnt = 0;
			return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection,  out o_allrecord_cnt,v_connection);
		}
		/// <summary>
		/// CQueryPara_200139 has three shapes: sort only, sort on a caller's connection, and paged
		/// with no connection argument.
		/// </summary>
		public DataTable Query(CQueryPara_200139 v_para, string v_sort)
		{
			using (SqlConnection sqlConnection = 
 new SqlConnection(
CEnvironment.
Instance().
CurrentConnectionStr))
			{
				return v_para.Query(v_sort, sqlConnection);
			}
		}
		/// <summary>
		/// The caller's connection is passed through without being opened, closed or disposed here.
		/// </summary>
		public DataTable Query(CQueryPara_200139 v_para, string v_sort,SqlConnection v_connection)
		{
			return v_para.Query(v_sort, v_connection);
		}
		/// <summary>
		/// Paged query for CQueryPara_200139; it takes no connection, so none is created here.
		/// </summary>
		public DataTable Query(CQueryPara_200139 v_para, int v_pagesize, int v_pageindex,string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt)
		{
			o_allrecord_cnt = 0;
			// The out count is passed straight through, so the caller receives whatever total this
			// para's Query assigns.
			return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt);
		}
		#endregion
	}
}
