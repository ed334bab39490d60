/*
 * Runs SQL Server stored procedures FTSP_270001 through FTSP_270006 through overloads of Run that
 * differ only in the parameter class they take. Each one-argument Run opens a connection from the
 * current environment's connection string and starts a transaction. It passes both to its
 * three-argument partner and commits only when the returned CRunReturn reports success. The
 * three-argument Run builds SqlParameters whose types and directions come from the parameter
 * object's ParaDescription and puts an integer return-value slot in front of them. It makes a
 * query call when EditMode is 0 and an edit call otherwise. Exceptions are caught into the
 * CRunReturn, and the transaction is rolled back before returning, so a caller that supplies its
 * own transaction finds it already rolled back on failure.
 */
using System;
using System.Data;
using System.Collections;
using System.Data.SqlClient;
using EvlaRa.DataLib;
using EvlaRa.WebAppPlat;
using DataComponent.SqlServer;


namespace PelteVio.Common
{
	public partial class CCommon
	{

		///  <summary>
		///  运行
		///  </summary>
		///  <param name="v_para">参数</param>
		///  <returns></returns>
		public CRunReturn Run(CPara_270001 v_para)
		{
			//连接数据库
			using (SqlConnection conn = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
			{
				//打开链接
				conn.Open();

				//开始事务
				SqlTransaction sqlTran = conn.BeginTransaction();

				// The inner Run has already rolled this transaction back if it failed, so the only
				// choice left here is whether to commit.
				CRunReturn objReturn =  Run(v_para,conn,sqlTran);

				// There is no else branch because rollback on failure happens inside the called
				// overload; the using block then disposes the connection either way.
				if (objReturn.IsSuccess)
				{
					sqlTran.Commit();
				}
				// Returning from inside the using block still disposes the connection, after the
				// commit when there was one.
				return objReturn;
			}
		}


		///  <summary>
		///  运行
		///  </summary>
		///  <param name="v_para">参数</param>
		///  <returns></returns>
		public CRunReturn Run(
			CPara_270001 v_para,
			SqlConnection v_connection,
			SqlTransaction v_transaction)
		{
			// True only when EditMode is 0, which selects the query call; any other value, for
			// example 1 or 2, takes the edit call instead.
			bool blnExeAdd = false;
			// Starts as an empty table so that the edit path, which never assigns it, still hands
			// CRunReturn a non-null table.
			System.Data.DataTable dtRuned  = new System.Data.DataTable();
			// Collects the procedure's parameter values: the query call fills it by ref, and the
			// edit call replaces it with the Hashtable it returns.
			System.Collections.Hashtable dicPrcParaValue = new Hashtable();
			// Assumed true until a catch block clears it; nothing else sets it to false.
			bool issucess = true;
			string strError = "";

			// Only the exact value 0 counts; negative or other values all fall through to the edit
			// path.
			if (v_para.EditMode == 0)
			{
				blnExeAdd = true;
			}

			//执行参数数组
			System.Data.SqlClient.SqlParameter[] parameters ={
															 new System.Data.SqlClient.SqlParameter("@EditMode",v_para.ParaDescription["EditMode", ParameterDirection.Input].DataType),
															 new System.Data.SqlClient.SqlParameter("@MarkID",v_para.ParaDescription["MarkID", ParameterDirection.InputOutput].DataType),
															 new System.Data.SqlClient.SqlParameter("@MarkID",v_para.ParaDescription["MarkID", ParameterDirection.ReturnValue].DataType),
															 new System.Data.SqlClient.SqlParameter("@BillType",v_para.ParaDescription["BillType", ParameterDirection.Input].DataType),
															 new System.Data.SqlClient.SqlParameter("@BillID",v_para.ParaDescription["BillID", ParameterDirection.Input].DataType),
															 new System.Data.SqlClient.SqlParameter("@MarkTypeID",v_para.ParaDescription["MarkTypeID", ParameterDirection.Input].DataType),
															 new System.Data.SqlClient.SqlParameter("@MarkImage",v_para.ParaDescription["MarkImage", ParameterDirection.Input].DataType),
															 new System.Data.SqlClient.SqlParameter("@MarkMemo",v_para.ParaDescription["MarkMemo", ParameterDirection.Input].DataType),
															 new System.Data.SqlClient.SqlParameter("@MarkWidth",v_para.ParaDescription["MarkWidth", ParameterDirection.Input].DataType),
															 new System.Data.SqlClient.SqlParameter("@MarkHeight",v_para.ParaDescription["MarkHeight", ParameterDirection.Input].DataType)

														 };
			// Each direction is read from ParaDescription with the same name and direction key
			// that supplied the DataType above, so both lookups must change together if an entry
			// is added, removed or reordered.
			parameters[0].Direction = v_para.ParaDescription["EditMode", ParameterDirection.Input].IoType;
			parameters[0].Value = v_para.EditMode;
			// The MarkID entry keyed InputOutput carries the caller's MarkID in, and its direction
			// lets the procedure write a value back into it.
			parameters[1].Direction = v_para.ParaDescription["MarkID", ParameterDirection.InputOutput].IoType;
			parameters[1].Value = v_para.MarkID;
			// Index 2 reuses the name @MarkID under the ReturnValue key and is given a direction
			// but no Value, because nothing is sent in for it.
			parameters[2].Direction = v_para.ParaDescription["MarkID", ParameterDirection.ReturnValue].IoType;
			parameters[3].Direction = v_para.ParaDescription["BillType", ParameterDirection.Input].IoType;
			parameters[3].Value = v_para.BillType;
			parameters[4].Direction = v_para.ParaDescription["BillID", ParameterDirection.Input].IoType;
			parameters[4].Value = v_para.BillID;
			parameters[5].Direction = v_para.ParaDescription["MarkTypeID", ParameterDirection.Input].IoType;
			parameters[5].Value = v_para.MarkTypeID;
			parameters[6].Direction = v_para.ParaDescription["MarkImage", ParameterDirection.Input].IoType;
			parameters[6].Value = v_para.MarkImage;
			parameters[7].Direction = v_para.ParaDescription["MarkMemo", ParameterDirection.Input].IoType;
			parameters[7].Value = v_para.MarkMemo;
			parameters[8].Direction = v_para.ParaDescription["MarkWidth", ParameterDirection.Input].IoType;
			parameters[8].Value = v_para.MarkWidth;
			parameters[9].Direction = v_para.ParaDescription["MarkHeight", ParameterDirection.Input].IoType;
			parameters[9].Value = v_para.MarkHeight;


			// Both branches build the same extended array and call the same procedure name; they
			// differ only in which data-access helper runs it and what comes back.
			if (blnExeAdd)
			{
				try
				{

					// Here ten built parameters become an array of eleven: the return slot takes
					// index 0, and @EditMode through @MarkHeight take indexes 1 to 10.
					SqlParameter[] param =  new SqlParameter[parameters.Length+1];
					// The array literal above is never empty, so this guard always lets the copy
					// run.
					if(parameters.Length>0)
						parameters.CopyTo(param,1);

					// @tradesysreturn holds the procedure's integer return code and takes index 0,
					// which CopyTo left free by starting at index 1.
					param[0] = new SqlParameter("@tradesysreturn",SqlDbType.Int);
					param[0].Direction = ParameterDirection.ReturnValue;

					//sql 数据库操作
					dtRuned = CSqlServerDataQueryAcess.Instance().Run("FTSP_270001",param,v_connection ,v_transaction, ref dicPrcParaValue);

				}
				catch (Exception ex)
				{
					// Any exception from building the array or from the query call becomes a
					// failed result carrying only its message; the exception object itself is
					// dropped.
					issucess = false;
					strError = ex.Message;				}
			}
			else
			{
				// On the edit path the array is built before the try, so an exception while
				// building it leaves the method directly instead of producing a failed result.
				SqlParameter[] param =  new SqlParameter[parameters.Length+1];
				if(parameters.Length>0)
					parameters.CopyTo(param,1);

				param[0] = new SqlParameter("@tradesysreturn",SqlDbType.Int);
				param[0].Direction = ParameterDirection.ReturnValue;
				// Only the edit call is guarded here; on success its Hashtable replaces the empty
				// one created at the start.
				try
				{
					//sql 数据库操作
					dicPrcParaValue = CSqlServerDataEditAcess.Instance().Run("FTSP_270001",param,v_connection ,v_transaction );
				}catch (Exception ex)
				{
					// On failure dicPrcParaValue keeps the empty Hashtable from the start, and the
					// error text is the exception message.
					issucess = false;
					strError = ex.Message;				}
			}
			// On the edit path, or when the query call threw, dtRuned is still the empty table
			// created at the start.
			CRunReturn objReturn = new CRunReturn(issucess,strError,dtRuned,dicPrcParaValue);
			//有问题回滚
			if(!objReturn.IsSuccess && v_transaction!=null && v_transaction.Connection!=null)
			{
				// A SqlTransaction's Connection is null once it has been committed or rolled back,
				// so the check above only rolls back a transaction that is still open; the wrapper
				// Run then skips its commit because the result is a failure.
				v_transaction.Rollback();
			}
			return objReturn;
		}
		///  <summary>
		///  运行
		///  </summary>
		///  <param name="v_para">参数</param>
		///  <returns></returns>
		public CRunReturn Run(CPara_270002 v_para)
		{
			//连接数据库
			using (SqlConnection conn = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
			{
				//打开链接
				conn.Open();

				//开始事务
				SqlTransaction sqlTran = conn.BeginTransaction();

				// Same wrapper pattern as the first overload, bound to FTSP_270002 through the
				// overload below.
				CRunReturn objReturn =  Run(v_para,conn,sqlTran);

				// A failed result means the inner overload has already rolled back, so only
				// success leads to a commit.
				if (objReturn.IsSuccess)
				{
					sqlTran.Commit();
				}
				return objReturn;
			}
		}


		///  <summary>
		///  运行
		///  </summary>
		///  <param name="v_para">参数</param>
		///  <returns></returns>
		public CRunReturn Run(
			CPara_270002 v_para,
			SqlConnection v_connection,
			SqlTransaction v_transaction)
		{
			// Same local state as the first procedure: query path only for EditMode 0, an empty
			// table and Hashtable as defaults, success until an exception is caught.
			bool blnExeAdd = false;
			System.Data.DataTable dtRuned  = new System.Data.DataTable();
			System.Collections.Hashtable dicPrcParaValue = new Hashtable();
			bool issucess = true;
			string strError = "";

			// EditMode 0 sends this procedure through the query helper; every other value goes
			// through the edit helper.
			if (v_para.EditMode == 0)
			{
				blnExeAdd = true;
			}

			//执行参数数组
			System.Data.SqlClient.SqlParameter[] parameters ={
															 new System.Data.SqlClient.SqlParameter("@EditMode",v_para.ParaDescription["EditMode", ParameterDirection.Input].DataType),
															 new System.Data.SqlClient.SqlParameter("@ID",v_para.ParaDescription["ID", ParameterDirection.InputOutput].DataType),
															 new System.Data.SqlClient.SqlParameter("@CustID",v_para.ParaDescription["CustID", ParameterDirection.Input].DataType),
															 new System.Data.SqlClient.SqlParameter("@MarkID",v_para.ParaDescription["MarkID", ParameterDirection.Input].DataType),
															 new System.Data.SqlClient.SqlParameter("@MarkMemo",v_para.ParaDescription["MarkMemo", ParameterDirection.Input].DataType),
															 new System.Data.SqlClient.SqlParameter("@MarkTypeID",v_para.ParaDescription["MarkTypeID", ParameterDirection.Input].DataType)

														 };
			// Unlike the first procedure, no entry here is keyed by ReturnValue; @ID is the one
			// entry keyed InputOutput.
			parameters[0].Direction = v_para.ParaDescription["EditMode", ParameterDirection.Input].IoType;
			parameters[0].Value = v_para.EditMode;
			// The caller's ID is sent in, and with an InputOutput direction the procedure can
			// write a value back into this parameter.
			parameters[1].Direction = v_para.ParaDescription["ID", ParameterDirection.InputOutput].IoType;
			parameters[1].Value = v_para.ID;
			parameters[2].Direction = v_para.ParaDescription["CustID", ParameterDirection.Input].IoType;
			parameters[2].Value = v_para.CustID;
			parameters[3].Direction = v_para.ParaDescription["MarkID", ParameterDirection.Input].IoType;
			parameters[3].Value = v_para.MarkID;
			parameters[4].Direction = v_para.ParaDescription["MarkMemo", ParameterDirection.Input].IoType;
			parameters[4].Value = v_para.MarkMemo;
			parameters[5].Direction = v_para.ParaDescription["MarkTypeID", ParameterDirection.Input].IoType;
			parameters[5].Value = v_para.MarkTypeID;


			// Both branches call FTSP_270002 with the same extended array.
			if (blnExeAdd)
			{
				try
				{

					// Six built parameters become seven, with the return slot at index 0,
					// @EditMode at index 1 and @MarkTypeID at index 6.
					SqlParameter[] param =  new SqlParameter[parameters.Length+1];
					if(parameters.Length>0)
						parameters.CopyTo(param,1);

					// The integer return slot is added the same way as for every other procedure
					// in this class.
					param[0] = new SqlParameter("@tradesysreturn",SqlDbType.Int);
					param[0].Direction = ParameterDirection.ReturnValue;

					//sql 数据库操作
					dtRuned = CSqlServerDataQueryAcess.Instance().Run("FTSP_270002",param,v_connection ,v_transaction, ref dicPrcParaValue);

				}
				catch (Exception ex)
				{
					// The exception is reduced to its message, and the rollback further down runs
					// because the success flag is now false.
					issucess = false;
					strError = ex.Message;				}
			}
			else
			{
				// Built outside the try, as in the other edit branches, so a failure here is not
				// turned into a CRunReturn.
				SqlParameter[] param =  new SqlParameter[parameters.Length+1];
				if(parameters.Length>0)
					parameters.CopyTo(param,1);

				param[0] = new SqlParameter("@tradesysreturn",SqlDbType.Int);
				param[0].Direction = ParameterDirection.ReturnValue;
				try
				{
					//sql 数据库操作
					dicPrcParaValue = CSqlServerDataEditAcess.Instance().Run("FTSP_270002",param,v_connection ,v_transaction );
				}catch (Exception ex)
				{
					issucess = false;
					strError = ex.Message;				}
			}
			// On success from the edit call the returned Hashtable is passed on, and dtRuned stays
			// the empty table.
			CRunReturn objReturn = new CRunReturn(issucess,strError,dtRuned,dicPrcParaValue);
			//有问题回滚
			if(!objReturn.IsSuccess && v_transaction!=null && v_transaction.Connection!=null)
			{
				// Rolls back only a transaction that is still open; the wrapper overload then
				// skips its commit.
				v_transaction.Rollback();
			}
			return objReturn;
		}
		///  <summary>
		///  运行
		///  </summary>
		///  <param name="v_para">参数</param>
		///  <returns></returns>
		public CRunReturn Run(CPara_270003 v_para)
		{
			//连接数据库
			using (SqlConnection conn = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
			{
				//打开链接
				conn.Open();

				//开始事务
				SqlTransaction sqlTran = conn.BeginTransaction();

				// Delegates to the overload below; the inner overload has already rolled back on
				// failure.
				CRunReturn objReturn =  Run(v_para,conn,sqlTran);

				if (objReturn.IsSuccess)
				{
					// Committed only when IsSuccess is true.
					sqlTran.Commit();
				}
				return objReturn;
			}
		}


		///  <summary>
		///  运行
		///  </summary>
		///  <param name="v_para">参数</param>
		///  <returns></returns>
		public CRunReturn Run(
			CPara_270003 v_para,
			SqlConnection v_connection,
			SqlTransaction v_transaction)
		{
			bool blnExeAdd = false;
			System.Data.DataTable dtRuned  = new System.Data.DataTable();
			System.Collections.Hashtable dicPrcParaValue = new Hashtable();
			bool issucess = true;
			string strError = "";

			// EditMode 0 selects the query helper, and any other value selects the edit helper.
			if (v_para.EditMode == 0)
			{
				blnExeAdd = true;
			}

			//执行参数数组
			System.Data.SqlClient.SqlParameter[] parameters ={
															 new System.Data.SqlClient.SqlParameter("@EditMode",v_para.ParaDescription["EditMode", ParameterDirection.Input].DataType),
															 new System.Data.SqlClient.SqlParameter("@ItemID",v_para.ParaDescription["ItemID", ParameterDirection.InputOutput].DataType),
															 new System.Data.SqlClient.SqlParameter("@ItemID",v_para.ParaDescription["ItemID", ParameterDirection.ReturnValue].DataType),
															 new System.Data.SqlClient.SqlParameter("@BillType",v_para.ParaDescription["BillType", ParameterDirection.Input].DataType),
															 new System.Data.SqlClient.SqlParameter("@BillID",v_para.ParaDescription["BillID", ParameterDirection.Input].DataType),
															 new System.Data.SqlClient.SqlParameter("@ItemTypeID",v_para.ParaDescription["ItemTypeID", ParameterDirection.Input].DataType),
															 new System.Data.SqlClient.SqlParameter("@ItemText",v_para.ParaDescription["ItemText", ParameterDirection.Input].DataType)

														 };
			parameters[0].Direction = v_para.ParaDescription["EditMode", ParameterDirection.Input].IoType;
			parameters[0].Value = v_para.EditMode;
			// ItemID is sent in under the InputOutput key, so the procedure can write a value back
			// into it.
			parameters[1].Direction = v_para.ParaDescription["ItemID", ParameterDirection.InputOutput].IoType;
			parameters[1].Value = v_para.ItemID;
			// As in the mark procedure, index 2 reuses the name @ItemID under the ReturnValue key
			// and gets a direction but no value.
			parameters[2].Direction = v_para.ParaDescription["ItemID", ParameterDirection.ReturnValue].IoType;
			parameters[3].Direction = v_para.ParaDescription["BillType", ParameterDirection.Input].IoType;
			parameters[3].Value = v_para.BillType;
			parameters[4].Direction = v_para.ParaDescription["BillID", ParameterDirection.Input].IoType;
			parameters[4].Value = v_para.BillID;
			parameters[5].Direction = v_para.ParaDescription["ItemTypeID", ParameterDirection.Input].IoType;
			parameters[5].Value = v_para.ItemTypeID;
			parameters[6].Direction = v_para.ParaDescription["ItemText", ParameterDirection.Input].IoType;
			parameters[6].Value = v_para.ItemText;


			// Branch on the flag derived from EditMode; both branches call FTSP_270003.
			if (blnExeAdd)
			{
				try
				{

					// Seven built parameters become eight, with @EditMode at index 1 and @ItemText
					// at index 7.
					SqlParameter[] param =  new SqlParameter[parameters.Length+1];
					if(parameters.Length>0)
						parameters.CopyTo(param,1);

					param[0] = new SqlParameter("@tradesysreturn",SqlDbType.Int);
					param[0].Direction = ParameterDirection.ReturnValue;

					//sql 数据库操作
					dtRuned = CSqlServerDataQueryAcess.Instance().Run("FTSP_270003",param,v_connection ,v_transaction, ref dicPrcParaValue);

				}
				catch (Exception ex)
				{
					// Only the message is kept in the result; the rollback below depends on this
					// flag.
					issucess = false;
					strError = ex.Message;				}
			}
			else
			{
				// Built before the try, so an error here propagates out of the method.
				SqlParameter[] param =  new SqlParameter[parameters.Length+1];
				if(parameters.Length>0)
					parameters.CopyTo(param,1);

				param[0] = new SqlParameter("@tradesysreturn",SqlDbType.Int);
				param[0].Direction = ParameterDirection.ReturnValue;
				try
				{
					//sql 数据库操作
					dicPrcParaValue = CSqlServerDataEditAcess.Instance().Run("FTSP_270003",param,v_connection ,v_transaction );
				}catch (Exception ex)
				{
					issucess = false;
					strError = ex.Message;				}
			}
			// dtRuned is only non-empty when the query call succeeded.
			CRunReturn objReturn = new CRunReturn(issucess,strError,dtRuned,dicPrcParaValue);
			//有问题回滚
			if(!objReturn.IsSuccess && v_transaction!=null && v_transaction.Connection!=null)
			{
				// Skipped when the transaction is already complete, which shows as a null
				// Connection.
				v_transaction.Rollback();
			}
			return objReturn;
		}
		///  <summary>
		///  运行
		///  </summary>
		///  <param name="v_para">参数</param>
		///  <returns></returns>
		public CRunReturn Run(CPara_270004 v_para)
		{
			//连接数据库
			using (SqlConnection conn = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
			{
				//打开链接
				conn.Open();

				//开始事务
				SqlTransaction sqlTran = conn.BeginTransaction();

				// Uses the shared connect, transaction and commit-on-success pattern for
				// FTSP_270004.
				CRunReturn objReturn =  Run(v_para,conn,sqlTran);

				// No commit on failure; rollback already happened in the inner call.
				if (objReturn.IsSuccess)
				{
					sqlTran.Commit();
				}
				return objReturn;
			}
		}


		///  <summary>
		///  运行
		///  </summary>
		///  <param name="v_para">参数</param>
		///  <returns></returns>
		public CRunReturn Run(
			CPara_270004 v_para,
			SqlConnection v_connection,
			SqlTransaction v_transaction)
		{
			bool blnExeAdd = false;
			System.Data.DataTable dtRuned  = new System.Data.DataTable();
			System.Collections.Hashtable dicPrcParaValue = new Hashtable();
			bool issucess = true;
			string strError = "";

			// EditMode 0 routes to the query helper.
			if (v_para.EditMode == 0)
			{
				blnExeAdd = true;
			}

			//执行参数数组
			System.Data.SqlClient.SqlParameter[] parameters ={
															 new System.Data.SqlClient.SqlParameter("@EditMode",v_para.ParaDescription["EditMode", ParameterDirection.Input].DataType),
															 new System.Data.SqlClient.SqlParameter("@ThemeID",v_para.ParaDescription["ThemeID", ParameterDirection.InputOutput].DataType),
															 new System.Data.SqlClient.SqlParameter("@ThemeID",v_para.ParaDescription["ThemeID", ParameterDirection.ReturnValue].DataType),
															 new System.Data.SqlClient.SqlParameter("@BillType",v_para.ParaDescription["BillType", ParameterDirection.Input].DataType),
															 new System.Data.SqlClient.SqlParameter("@OpCode",v_para.ParaDescription["OpCode", ParameterDirection.Input].DataType),
															 new System.Data.SqlClient.SqlParameter("@ContractKindID",v_para.ParaDescription["ContractKindID", ParameterDirection.Input].DataType),
															 new System.Data.SqlClient.SqlParameter("@ThemeName",v_para.ParaDescription["ThemeName", ParameterDirection.Input].DataType),
															 new System.Data.SqlClient.SqlParameter("@DefaultStatus",v_para.ParaDescription["DefaultStatus", ParameterDirection.Input].DataType)

														 };
			// Eight parameters here; @ThemeID appears twice, once keyed InputOutput with a value
			// and once keyed ReturnValue without one.
			parameters[0].Direction = v_para.ParaDescription["EditMode", ParameterDirection.Input].IoType;
			parameters[0].Value = v_para.EditMode;
			parameters[1].Direction = v_para.ParaDescription["ThemeID", ParameterDirection.InputOutput].IoType;
			parameters[1].Value = v_para.ThemeID;
			// No Value is set for this ReturnValue entry, since nothing is sent in for it.
			parameters[2].Direction = v_para.ParaDescription["ThemeID", ParameterDirection.ReturnValue].IoType;
			parameters[3].Direction = v_para.ParaDescription["BillType", ParameterDirection.Input].IoType;
			parameters[3].Value = v_para.BillType;
			parameters[4].Direction = v_para.ParaDescription["OpCode", ParameterDirection.Input].IoType;
			parameters[4].Value = v_para.OpCode;
			parameters[5].Direction = v_para.ParaDescription["ContractKindID", ParameterDirection.Input].IoType;
			parameters[5].Value = v_para.ContractKindID;
			parameters[6].Direction = v_para.ParaDescription["ThemeName", ParameterDirection.Input].IoType;
			parameters[6].Value = v_para.ThemeName;
			// DefaultStatus is passed through as given, with no conversion in this method.
			parameters[7].Direction = v_para.ParaDescription["DefaultStatus", ParameterDirection.Input].IoType;
			parameters[7].Value = v_para.DefaultStatus;


			if (blnExeAdd)
			{
				try
				{

					// Eight built parameters become nine, with @EditMode at index 1 and
					// @DefaultStatus at index 8.
					SqlParameter[] param =  new SqlParameter[parameters.Length+1];
					if(parameters.Length>0)
						parameters.CopyTo(param,1);

					param[0] = new SqlParameter("@tradesysreturn",SqlDbType.Int);
					param[0].Direction = ParameterDirection.ReturnValue;

					//sql 数据库操作
					dtRuned = CSqlServerDataQueryAcess.Instance().Run("FTSP_270004",param,v_connection ,v_transaction, ref dicPrcParaValue);

				}
				catch (Exception ex)
				{
					// A thrown exception becomes a failed result holding its message.
					issucess = false;
					strError = ex.Message;				}
			}
			else
			{
				// Built outside the try, as in every edit branch in this class.
				SqlParameter[] param =  new SqlParameter[parameters.Length+1];
				if(parameters.Length>0)
					parameters.CopyTo(param,1);

				param[0] = new SqlParameter("@tradesysreturn",SqlDbType.Int);
				param[0].Direction = ParameterDirection.ReturnValue;
				try
				{
					//sql 数据库操作
					dicPrcParaValue = CSqlServerDataEditAcess.Instance().Run("FTSP_270004",param,v_connection ,v_transaction );
				}catch (Exception ex)
				{
					issucess = false;
					strError = ex.Message;				}
			}
			// Packs the flag, the error text, the table and the parameter values into one result
			// for the caller.
			CRunReturn objReturn = new CRunReturn(issucess,strError,dtRuned,dicPrcParaValue);
			//有问题回滚
			if(!objReturn.IsSuccess && v_transaction!=null && v_transaction.Connection!=null)
			{
				// Rolls back only while the transaction still has a connection.
				v_transaction.Rollback();
			}
			return objReturn;
		}
		///  <summary>
		///  运行
		///  </summary>
		///  <param name="v_para">参数</param>
		///  <returns></returns>
		public CRunReturn Run(CPara_270005 v_para)
		{
			//连接数据库
			using (SqlConnection conn = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
			{
				//打开链接
				conn.Open();

				//开始事务
				SqlTransaction sqlTran = conn.BeginTransaction();

				// Runs FTSP_270005 inside a new transaction that is committed only on success.
				CRunReturn objReturn =  Run(v_para,conn,sqlTran);

				if (objReturn.IsSuccess)
				{
					sqlTran.Commit();
				}
				return objReturn;
			}
		}


		///  <summary>
		///  运行
		///  </summary>
		///  <param name="v_para">参数</param>
		///  <returns></returns>
		public CRunReturn Run(
			CPara_270005 v_para,
			SqlConnection v_connection,
			SqlTransaction v_transaction)
		{
			bool blnExeAdd = false;
			System.Data.DataTable dtRuned  = new System.Data.DataTable();
			System.Collections.Hashtable dicPrcParaValue = new Hashtable();
			bool issucess = true;
			string strError = "";

			// EditMode 0 means the query helper runs.
			if (v_para.EditMode == 0)
			{
				blnExeAdd = true;
			}

			//执行参数数组
			System.Data.SqlClient.SqlParameter[] parameters ={
															 new System.Data.SqlClient.SqlParameter("@EditMode",v_para.ParaDescription["EditMode", ParameterDirection.Input].DataType),
															 new System.Data.SqlClient.SqlParameter("@ItemID",v_para.ParaDescription["ItemID", ParameterDirection.InputOutput].DataType),
															 new System.Data.SqlClient.SqlParameter("@ItemID",v_para.ParaDescription["ItemID", ParameterDirection.ReturnValue].DataType),
															 new System.Data.SqlClient.SqlParameter("@ThemeID",v_para.ParaDescription["ThemeID", ParameterDirection.Input].DataType),
															 new System.Data.SqlClient.SqlParameter("@ItemTypeID",v_para.ParaDescription["ItemTypeID", ParameterDirection.Input].DataType),
															 new System.Data.SqlClient.SqlParameter("@ItemText",v_para.ParaDescription["ItemText", ParameterDirection.Input].DataType)

														 };
			// Six parameters: @ItemID keyed both InputOutput and ReturnValue, then ThemeID,
			// ItemTypeID and ItemText as inputs.
			parameters[0].Direction = v_para.ParaDescription["EditMode", ParameterDirection.Input].IoType;
			parameters[0].Value = v_para.EditMode;
			parameters[1].Direction = v_para.ParaDescription["ItemID", ParameterDirection.InputOutput].IoType;
			parameters[1].Value = v_para.ItemID;
			parameters[2].Direction = v_para.ParaDescription["ItemID", ParameterDirection.ReturnValue].IoType;
			// Here ThemeID is an input, while in the FTSP_270004 call it is the InputOutput key.
			parameters[3].Direction = v_para.ParaDescription["ThemeID", ParameterDirection.Input].IoType;
			parameters[3].Value = v_para.ThemeID;
			parameters[4].Direction = v_para.ParaDescription["ItemTypeID", ParameterDirection.Input].IoType;
			parameters[4].Value = v_para.ItemTypeID;
			parameters[5].Direction = v_para.ParaDescription["ItemText", ParameterDirection.Input].IoType;
			parameters[5].Value = v_para.ItemText;


			if (blnExeAdd)
			{
				try
				{

					// Six built parameters become seven, with @ItemText at index 6.
					SqlParameter[] param =  new SqlParameter[parameters.Length+1];
					if(parameters.Length>0)
						parameters.CopyTo(param,1);

					param[0] = new SqlParameter("@tradesysreturn",SqlDbType.Int);
					param[0].Direction = ParameterDirection.ReturnValue;

					//sql 数据库操作
					dtRuned = CSqlServerDataQueryAcess.Instance().Run("FTSP_270005",param,v_connection ,v_transaction, ref dicPrcParaValue);

				}
				catch (Exception ex)
				{
					// The message is kept and the success flag cleared, which triggers the
					// rollback below.
					issucess = false;
					strError = ex.Message;				}
			}
			else
			{
				// Same extended array as the query branch, but built outside the try.
				SqlParameter[] param =  new SqlParameter[parameters.Length+1];
				if(parameters.Length>0)
					parameters.CopyTo(param,1);

				param[0] = new SqlParameter("@tradesysreturn",SqlDbType.Int);
				param[0].Direction = ParameterDirection.ReturnValue;
				try
				{
					//sql 数据库操作
					dicPrcParaValue = CSqlServerDataEditAcess.Instance().Run("FTSP_270005",param,v_connection ,v_transaction );
				}catch (Exception ex)
				{
					issucess = false;
					strError = ex.Message;				}
			}
			// A failed query call leaves dtRuned as the empty table.
			CRunReturn objReturn = new CRunReturn(issucess,strError,dtRuned,dicPrcParaValue);
			//有问题回滚
			if(!objReturn.IsSuccess && v_transaction!=null && v_transaction.Connection!=null)
			{
				// Rolls back before returning, so the wrapper overload does not need to.
				v_transaction.Rollback();
			}
			return objReturn;
		}
		///  <summary>
		///  运行
		///  </summary>
		///  <param name="v_para">参数</param>
		///  <returns></returns>
		public CRunReturn Run(CPara_270006 v_para)
		{
			//连接数据库
			using (SqlConnection conn = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
			{
				//打开链接
				conn.Open();

				//开始事务
				SqlTransaction sqlTran = conn.BeginTransaction();

				// Runs FTSP_270006 in its own transaction, committed only on success.
				CRunReturn objReturn =  Run(v_para,conn,sqlTran);

				if (objReturn.IsSuccess)
				{
					sqlTran.Commit();
				}
				return objReturn;
			}
		}


		///  <summary>
		///  运行
		///  </summary>
		///  <param name="v_para">参数</param>
		///  <returns></returns>
		public CRunReturn Run(
			CPara_270006 v_para,
			SqlConnection v_connection,
			SqlTransaction v_transaction)
		{
			bool blnExeAdd = false;
			System.Data.DataTable dtRuned  = new System.Data.DataTable();
			System.Collections.Hashtable dicPrcParaValue = new Hashtable();
			bool issucess = true;
			string strError = "";

			// Only EditMode 0 takes the query helper.
			if (v_para.EditMode == 0)
			{
				blnExeAdd = true;
			}

			//执行参数数组
			System.Data.SqlClient.SqlParameter[] parameters ={
															 new System.Data.SqlClient.SqlParameter("@EditMode",v_para.ParaDescription["EditMode", ParameterDirection.Input].DataType),
															 new System.Data.SqlClient.SqlParameter("@ItemID",v_para.ParaDescription["ItemID", ParameterDirection.InputOutput].DataType),
															 new System.Data.SqlClient.SqlParameter("@BillType",v_para.ParaDescription["BillType", ParameterDirection.Input].DataType),
															 new System.Data.SqlClient.SqlParameter("@ItemTypeID",v_para.ParaDescription["ItemTypeID", ParameterDirection.Input].DataType),
															 new System.Data.SqlClient.SqlParameter("@Checked",v_para.ParaDescription["Checked", ParameterDirection.Input].DataType),
															 new System.Data.SqlClient.SqlParameter("@SortID",v_para.ParaDescription["SortID", ParameterDirection.Input].DataType)

														 };
			// Like FTSP_270002, no entry here is keyed by ReturnValue; @ItemID is the single
			// InputOutput key.
			parameters[0].Direction = v_para.ParaDescription["EditMode", ParameterDirection.Input].IoType;
			parameters[0].Value = v_para.EditMode;
			parameters[1].Direction = v_para.ParaDescription["ItemID", ParameterDirection.InputOutput].IoType;
			parameters[1].Value = v_para.ItemID;
			parameters[2].Direction = v_para.ParaDescription["BillType", ParameterDirection.Input].IoType;
			parameters[2].Value = v_para.BillType;
			parameters[3].Direction = v_para.ParaDescription["ItemTypeID", ParameterDirection.Input].IoType;
			parameters[3].Value = v_para.ItemTypeID;
			// Checked and SortID are passed as given; their SQL types come from ParaDescription,
			// not from this method.
			parameters[4].Direction = v_para.ParaDescription["Checked", ParameterDirection.Input].IoType;
			parameters[4].Value = v_para.Checked;
			parameters[5].Direction = v_para.ParaDescription["SortID", ParameterDirection.Input].IoType;
			parameters[5].Value = v_para.SortID;


			if (blnExeAdd)
			{
				try
				{

					// Six built parameters become seven, with @SortID at index 6.
					SqlParameter[] param =  new SqlParameter[parameters.Length+1];
					if(parameters.Length>0)
						parameters.CopyTo(param,1);

					param[0] = new SqlParameter("@tradesysreturn",SqlDbType.Int);
					param[0].Direction = ParameterDirection.ReturnValue;

					//sql 数据库操作
					dtRuned = CSqlServerDataQueryAcess.Instance().Run("FTSP_270006",param,v_connection ,v_transaction, ref dicPrcParaValue);

				}
				catch (Exception ex)
				{
					// The caught exception's message becomes the result's error text.
					issucess = false;
					strError = ex.Message;				}
			}
			else
			{
				// Built before the try, so errors while building the array escape the method.
				SqlParameter[] param =  new SqlParameter[parameters.Length+1];
				if(parameters.Length>0)
					parameters.CopyTo(param,1);

				param[0] = new SqlParameter("@tradesysreturn",SqlDbType.Int);
				param[0].Direction = ParameterDirection.ReturnValue;
				try
				{
					//sql 数据库操作
					dicPrcParaValue = CSqlServerDataEditAcess.Instance().Run("FTSP_270006",param,v_connection ,v_transaction );
				}catch (Exception ex)
				{
					issucess = false;
					strError = ex.Message;				}
			}
			// The result holds an empty table unless the query call succeeded.
			CRunReturn objReturn = new CRunReturn(issucess,strError,dtRuned,dicPrcParaValue);
			//有问题回滚
			if(!objReturn.IsSuccess && v_transaction!=null && v_transaction.Connection!=null)
			{
				// Skipped once the transaction has already been completed.
				v_transaction.Rollback();
			}
			return objReturn;
		}

		///  <summary>
		///  运行
		///  </summary>
		///  <param name="v_para">参数</param>
		///  <returns></returns>
		public CRunReturn Run(CPara_270033 v_para)
		{
			//连接数据库
			using (SqlConnection conn = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
			{
				//打开链接
				conn.Open();

				//开始事务
				SqlTransaction sqlTran = conn.BeginTransaction();

				// Passes the new connection and transaction to the CPara_270033 overload that
				// takes them, which decides success.
				CRunReturn objReturn =  Run(v_para,conn,sqlTran);

				// Commits only on a successful result; nothing here rolls back, so a failed result
				// is left to the called overload.
				if (objReturn.IsSuccess)
				{
					sqlTran.Commit();
				}
				// The connection is disposed when the using block exits, after any commit.
				return objReturn;
			}
		}
	}
}
