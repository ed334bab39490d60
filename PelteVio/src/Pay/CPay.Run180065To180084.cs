/*
 * Runs a group of payment stored procedures through ADO.NET, with one pair of Run overloads per
 * parameter class. Each single-argument overload opens a connection from the platform's current
 * connection string and starts a transaction. It passes both to the matching three-argument
 * overload and commits only when that call reports success. Each three-argument overload copies
 * fields of its parameter object into SqlParameters, whose type and direction come from the
 * object's ParaDescription, and puts an integer return-value slot in front of them. It then runs
 * the procedure through either the query accessor, which returns rows in a DataTable, or the edit
 * accessor, which returns a Hashtable. An accessor exception becomes a failed CRunReturn carrying
 * its message, and on failure the supplied transaction is rolled back before returning.
 */
namespace PelteVio.Pay
{
	using System;
	using System.Collections;
	using System.Data;
	using System.Data.SqlClient;
	using EvlaRa.DataLib;

	public partial class CPay
	{
		/// <summary>
		/// Runs FTSP_180065 on a connection and transaction owned by the caller and reports the
		/// outcome as a CRunReturn instead of throwing for accessor errors. On failure it rolls
		/// back v_transaction itself, so a caller running several Run calls on one transaction
		/// loses all earlier work in it and must not commit or roll back that transaction again
		/// afterwards.
		/// </summary>
		public EvlaRa.DataLib.CRunReturn Run(PelteVio.Pay.CPara_180065 v_para, System.Data.SqlClient.SqlConnection v_connection, System.Data.SqlClient.SqlTransaction v_transaction)
		{
			// Nothing below sets bQuery to true, so FTSP_180065 always goes through the edit
			// accessor and the returned DataTable stays the empty one created on the next line.
			bool bQuery = false;
			// Both result holders start as empty objects rather than null, so the CRunReturn built
			// at the end always has a table and a hash even when the call fails.
			DataTable v_dataTable = new DataTable();
			Hashtable v_hashResult = new Hashtable();
			bool v_success = true;
			String v_strErrMsg = "";
			// One slot per field sent to the procedure. The order here is the order the parameters
			// take after the return-value slot is added below.
			SqlParameter[] v_parameters = new SqlParameter[4];

			// ParaDescription is indexed by field name and direction together. It supplies the SQL
			// type for the constructor and, on the next line, the Direction, and only Value comes
			// from the field itself. These lookups run outside any try block, so an exception from
			// them reaches the caller directly and the rollback at the end is not reached.
			v_parameters[0] = new System.Data.SqlClient.SqlParameter("@ID", v_para.ParaDescription["ID", System.Data.ParameterDirection.Input].DataType);
			v_parameters[0].Direction = v_para.ParaDescription["ID", System.Data.ParameterDirection.Input].IoType;
			v_parameters[0].Value = v_para.ID;

			v_parameters[1] = new System.Data.SqlClient.SqlParameter("@OpCode", v_para.ParaDescription["OpCode", System.Data.ParameterDirection.Input].DataType);
			v_parameters[1].Direction = v_para.ParaDescription["OpCode", System.Data.ParameterDirection.Input].IoType;
			v_parameters[1].Value = v_para.OpCode;

			v_parameters[2] = new System.Data.SqlClient.SqlParameter("@OpName", v_para.ParaDescription["OpName", System.Data.ParameterDirection.Input].DataType);
			v_parameters[2].Direction = v_para.ParaDescription["OpName", System.Data.ParameterDirection.Input].IoType;
			v_parameters[2].Value = v_para.OpName;

			v_parameters[3] = new System.Data.SqlClient.SqlParameter("@Comment", v_para.ParaDescription["Comment", System.Data.ParameterDirection.Input].DataType);
			v_parameters[3].Direction = v_para.ParaDescription["Comment", System.Data.ParameterDirection.Input].IoType;
			v_parameters[3].Value = v_para.Comment;

			// The two branches differ in where results land. The query accessor returns a
			// DataTable and fills v_hashResult through ref, while the edit accessor returns the
			// Hashtable and leaves v_dataTable empty.
			if (bQuery == true)
			{
				System.Data.SqlClient.SqlParameter[] v_parametersLocal;

				try
				{
					// The array is one longer than v_parameters. CopyTo with start index 1 puts
					// the four fields at indexes 1 to 4, leaving index 0 for the return value, so
					// the final order is @tradesysreturn, @ID, @OpCode, @OpName, @Comment.
					v_parametersLocal = new System.Data.SqlClient.SqlParameter[5];
					if (v_parameters.Length > 0)
					{
						 v_parameters.CopyTo(v_parametersLocal,1);
					}
					// This integer ReturnValue parameter receives the stored procedure's RETURN
					// status. It is not described in ParaDescription, so it is created here with a
					// fixed type on every call.
					v_parametersLocal[0] = new System.Data.SqlClient.SqlParameter("@tradesysreturn", System.Data.SqlDbType.Int);
					v_parametersLocal[0].Direction = System.Data.ParameterDirection.ReturnValue;

					v_dataTable = DataComponent.SqlServer.CSqlServerDataQueryAcess.Instance().Run("FTSP_180065", v_parametersLocal, v_connection, v_transaction, ref v_hashResult);

				}catch (Exception ex)
				{
					// Any exception from the accessor, database errors included, is reduced to its
					// Message text; the exception type and stack trace are not kept in the result.
					v_success = false;
					v_strErrMsg = ex.Message;
				}

			}else{

				SqlParameter[] v_parametersLocal;
				// Same layout as the query branch: five slots, with index 0 filled with the return
				// value after the copy.
				v_parametersLocal = new System.Data.SqlClient.SqlParameter[5];
				if (v_parameters.Length > 0)
				{
					 v_parameters.CopyTo(v_parametersLocal,1);
				}
				v_parametersLocal[0] = new System.Data.SqlClient.SqlParameter("@tradesysreturn", System.Data.SqlDbType.Int);
				v_parametersLocal[0].Direction = System.Data.ParameterDirection.ReturnValue;
				try
				{
					// The edit accessor's Hashtable replaces the empty one created above. If the
					// accessor throws, v_hashResult stays that empty table.
					v_hashResult = DataComponent.SqlServer.CSqlServerDataEditAcess.Instance().Run("FTSP_180065", v_parametersLocal, v_connection, v_transaction);

				}catch (Exception ex)
				{
					v_success = false;
					v_strErrMsg = ex.Message;
				}

			}

			// Success and message come from the catch blocks above; the table and hash are
			// whatever the chosen branch produced, or the empty starting objects.
			CRunReturn runReturn = new CRunReturn(v_success, v_strErrMsg, v_dataTable, v_hashResult);

			if (!runReturn.IsSuccess)
			{
				// SqlTransaction.Connection becomes null once a transaction has been committed or
				// rolled back, so this check avoids rolling back a finished transaction, which
				// would throw. A null v_transaction means there is nothing to undo here.
				if (v_transaction != null && v_transaction.Connection != null)
				{
					v_transaction.Rollback();
				}
			}

			// The result is returned on both success and failure, so callers must test IsSuccess
			// rather than rely on an exception.
			return runReturn;
		}


		/// <summary>
		/// Standalone entry for FTSP_180067 that owns the connection and transaction for a single
		/// call. Failures in Open, BeginTransaction or Commit are not caught and propagate to the
		/// caller; the using block still closes the connection.
		/// </summary>
		public EvlaRa.DataLib.CRunReturn Run(PelteVio.Pay.CPara_180067 v_para){
			// 根据参数创建数据库连接
			using (System.Data.SqlClient.SqlConnection v_connection = new System.Data.SqlClient.SqlConnection(EvlaRa.WebAppPlat.CEnvironment.Instance().CurrentConnectionStr))
			{
				// 打开数据库连接
				v_connection.Open();
				// 创建事务
				System.Data.SqlClient.SqlTransaction v_transaction = v_connection.BeginTransaction();
				// If this call fails, the inner overload has already rolled back the transaction,
				// so only the success case needs handling here.
				CRunReturn runReturnValue = Run(v_para, v_connection, v_transaction);

				if (runReturnValue.IsSuccess)
				{
					// 提交事务
					v_transaction.Commit();
				}

				// Returning inside the using block still disposes the connection, after the commit
				// has run.
				return runReturnValue;
			}
		}


		/// <summary>
		/// Runs FTSP_180067 with EditMode and PaymentReqID on the caller's connection and
		/// transaction. EditMode picks the accessor and is also sent to the procedure as its first
		/// field.
		/// </summary>
		public EvlaRa.DataLib.CRunReturn Run(PelteVio.Pay.CPara_180067 v_para, System.Data.SqlClient.SqlConnection v_connection, System.Data.SqlClient.SqlTransaction v_transaction)
		{
			bool bQuery = false;
			DataTable v_dataTable = new DataTable();
			Hashtable v_hashResult = new Hashtable();
			bool v_success = true;
			String v_strErrMsg = "";
			SqlParameter[] v_parameters = new SqlParameter[2];

			// EditMode 0 selects the query accessor and a filled DataTable. Any other value, for
			// example 1 or -1, selects the edit accessor, and the table stays empty.
			if(v_para.EditMode == 0)
			{
				bQuery = true;
			}
			v_parameters[0] = new System.Data.SqlClient.SqlParameter("@EditMode", v_para.ParaDescription["EditMode", System.Data.ParameterDirection.Input].DataType);
			v_parameters[0].Direction = v_para.ParaDescription["EditMode", System.Data.ParameterDirection.Input].IoType;
			v_parameters[0].Value = v_para.EditMode;

			v_parameters[1] = new System.Data.SqlClient.SqlParameter("@PaymentReqID", v_para.ParaDescription["PaymentReqID", System.Data.ParameterDirection.Input].DataType);
			v_parameters[1].Direction = v_para.ParaDescription["PaymentReqID", System.Data.ParameterDirection.Input].IoType;
			v_parameters[1].Value = v_para.PaymentReqID;

			if (bQuery == true)
			{
				System.Data.SqlClient.SqlParameter[] v_parametersLocal;

				try
				{
					// Two fields plus the return slot give three entries: @tradesysreturn,
					// @EditMode, @PaymentReqID.
					v_parametersLocal = new System.Data.SqlClient.SqlParameter[3];
					if (v_parameters.Length > 0)
					{
						 v_parameters.CopyTo(v_parametersLocal,1);
					}
					v_parametersLocal[0] = new System.Data.SqlClient.SqlParameter("@tradesysreturn", System.Data.SqlDbType.Int);
					v_parametersLocal[0].Direction = System.Data.ParameterDirection.ReturnValue;

					v_dataTable = DataComponent.SqlServer.CSqlServerDataQueryAcess.Instance().Run("FTSP_180067", v_parametersLocal, v_connection, v_transaction, ref v_hashResult);

				}catch (Exception ex)
				{
					v_success = false;
					v_strErrMsg = ex.Message;
				}

			}else{

				SqlParameter[] v_parametersLocal;
				v_parametersLocal = new System.Data.SqlClient.SqlParameter[3];
				if (v_parameters.Length > 0)
				{
					 v_parameters.CopyTo(v_parametersLocal,1);
				}
				v_parametersLocal[0] = new System.Data.SqlClient.SqlParameter("@tradesysreturn", System.Data.SqlDbType.Int);
				v_parametersLocal[0].Direction = System.Data.ParameterDirection.ReturnValue;
				try
				{
					// In edit mode the result comes back only as a Hashtable; no rows are read.
					v_hashResult = DataComponent.SqlServer.CSqlServerDataEditAcess.Instance().Run("FTSP_180067", v_parametersLocal, v_connection, v_transaction);

				}catch (Exception ex)
				{
					v_success = false;
					v_strErrMsg = ex.Message;
				}

			}

			CRunReturn runReturn = new CRunReturn(v_success, v_strErrMsg, v_dataTable, v_hashResult);

			if (!runReturn.IsSuccess)
			{
				// Same rule as in the other overloads: a failed call undoes all work in the
				// caller's transaction, not just this procedure's.
				if (v_transaction != null && v_transaction.Connection != null)
				{
					v_transaction.Rollback();
				}
			}

			return runReturn;
		}


		/// <summary>
		/// Standalone entry for FTSP_180068, with the same open, begin, run and commit-on-success
		/// sequence as the other single-argument overloads.
		/// </summary>
		public EvlaRa.DataLib.CRunReturn Run(PelteVio.Pay.CPara_180068 v_para){
			// 根据参数创建数据库连接
			using (System.Data.SqlClient.SqlConnection v_connection = new System.Data.SqlClient.SqlConnection(EvlaRa.WebAppPlat.CEnvironment.Instance().CurrentConnectionStr))
			{
				// 打开数据库连接
				v_connection.Open();
				// 创建事务
				System.Data.SqlClient.SqlTransaction v_transaction = v_connection.BeginTransaction();
				// Overload resolution on the CPara_180068 type sends this call to the
				// three-argument FTSP_180068 method below, not to itself.
				CRunReturn runReturnValue = Run(v_para, v_connection, v_transaction);

				if (runReturnValue.IsSuccess)
				{
					// 提交事务
					v_transaction.Commit();
				}

				return runReturnValue;
			}
		}


		/// <summary>
		/// Runs FTSP_180068 with the same two fields, EditMode and PaymentReqID, and the same
		/// EditMode rule as the FTSP_180067 method; only the procedure name differs.
		/// </summary>
		public EvlaRa.DataLib.CRunReturn Run(PelteVio.Pay.CPara_180068 v_para, System.Data.SqlClient.SqlConnection v_connection, System.Data.SqlClient.SqlTransaction v_transaction)
		{
			bool bQuery = false;
			DataTable v_dataTable = new DataTable();
			Hashtable v_hashResult = new Hashtable();
			bool v_success = true;
			String v_strErrMsg = "";
			SqlParameter[] v_parameters = new SqlParameter[2];

			// As with FTSP_180067, 0 means query and every other value means edit.
			if(v_para.EditMode == 0)
			{
				bQuery = true;
			}
			v_parameters[0] = new System.Data.SqlClient.SqlParameter("@EditMode", v_para.ParaDescription["EditMode", System.Data.ParameterDirection.Input].DataType);
			v_parameters[0].Direction = v_para.ParaDescription["EditMode", System.Data.ParameterDirection.Input].IoType;
			v_parameters[0].Value = v_para.EditMode;

			v_parameters[1] = new System.Data.SqlClient.SqlParameter("@PaymentReqID", v_para.ParaDescription["PaymentReqID", System.Data.ParameterDirection.Input].DataType);
			v_parameters[1].Direction = v_para.ParaDescription["PaymentReqID", System.Data.ParameterDirection.Input].IoType;
			v_parameters[1].Value = v_para.PaymentReqID;

			if (bQuery == true)
			{
				System.Data.SqlClient.SqlParameter[] v_parametersLocal;

				try
				{
					// Three entries: @tradesysreturn at index 0, then @EditMode and @PaymentReqID.
					v_parametersLocal = new System.Data.SqlClient.SqlParameter[3];
					if (v_parameters.Length > 0)
					{
						 v_parameters.CopyTo(v_parametersLocal,1);
					}
					v_parametersLocal[0] = new System.Data.SqlClient.SqlParameter("@tradesysreturn", System.Data.SqlDbType.Int);
					v_parametersLocal[0].Direction = System.Data.ParameterDirection.ReturnValue;

					v_dataTable = DataComponent.SqlServer.CSqlServerDataQueryAcess.Instance().Run("FTSP_180068", v_parametersLocal, v_connection, v_transaction, ref v_hashResult);

				}catch (Exception ex)
				{
					v_success = false;
					v_strErrMsg = ex.Message;
				}

			}else{

				SqlParameter[] v_parametersLocal;
				v_parametersLocal = new System.Data.SqlClient.SqlParameter[3];
				if (v_parameters.Length > 0)
				{
					 v_parameters.CopyTo(v_parametersLocal,1);
				}
				v_parametersLocal[0] = new System.Data.SqlClient.SqlParameter("@tradesysreturn", System.Data.SqlDbType.Int);
				v_parametersLocal[0].Direction = System.Data.ParameterDirection.ReturnValue;
				try
				{
					// Edit-mode result; v_dataTable stays empty on this path.
					v_hashResult = DataComponent.SqlServer.CSqlServerDataEditAcess.Instance().Run("FTSP_180068", v_parametersLocal, v_connection, v_transaction);

				}catch (Exception ex)
				{
					v_success = false;
					v_strErrMsg = ex.Message;
				}

			}

			CRunReturn runReturn = new CRunReturn(v_success, v_strErrMsg, v_dataTable, v_hashResult);

			if (!runReturn.IsSuccess)
			{
				if (v_transaction != null && v_transaction.Connection != null)
				{
					v_transaction.Rollback();
				}
			}

			return runReturn;
		}


		/// <summary>
		/// Standalone entry for FTSP_180071; it commits only when the inner call succeeds.
		/// </summary>
		public EvlaRa.DataLib.CRunReturn Run(PelteVio.Pay.CPara_180071 v_para){
			// 根据参数创建数据库连接
			using (System.Data.SqlClient.SqlConnection v_connection = new System.Data.SqlClient.SqlConnection(EvlaRa.WebAppPlat.CEnvironment.Instance().CurrentConnectionStr))
			{
				// 打开数据库连接
				v_connection.Open();
				// 创建事务
				System.Data.SqlClient.SqlTransaction v_transaction = v_connection.BeginTransaction();
				CRunReturn runReturnValue = Run(v_para, v_connection, v_transaction);

				if (runReturnValue.IsSuccess)
				{
					// 提交事务
					v_transaction.Commit();
				}

				return runReturnValue;
			}
		}


		/// <summary>
		/// Runs FTSP_180071, which takes PayMemo in addition to the EditMode and PaymentReqID pair.
		/// EditMode 0 again selects the query accessor.
		/// </summary>
		public EvlaRa.DataLib.CRunReturn Run(PelteVio.Pay.CPara_180071 v_para, System.Data.SqlClient.SqlConnection v_connection, System.Data.SqlClient.SqlTransaction v_transaction)
		{
			bool bQuery = false;
			DataTable v_dataTable = new DataTable();
			Hashtable v_hashResult = new Hashtable();
			bool v_success = true;
			String v_strErrMsg = "";
			SqlParameter[] v_parameters = new SqlParameter[3];

			if(v_para.EditMode == 0)
			{
				bQuery = true;
			}
			v_parameters[0] = new System.Data.SqlClient.SqlParameter("@EditMode", v_para.ParaDescription["EditMode", System.Data.ParameterDirection.Input].DataType);
			v_parameters[0].Direction = v_para.ParaDescription["EditMode", System.Data.ParameterDirection.Input].IoType;
			v_parameters[0].Value = v_para.EditMode;

			v_parameters[1] = new System.Data.SqlClient.SqlParameter("@PaymentReqID", v_para.ParaDescription["PaymentReqID", System.Data.ParameterDirection.Input].DataType);
			v_parameters[1].Direction = v_para.ParaDescription["PaymentReqID", System.Data.ParameterDirection.Input].IoType;
			v_parameters[1].Value = v_para.PaymentReqID;

			// PayMemo is the third field, so after the return slot is prepended it sits at index
			// 3.
			v_parameters[2] = new System.Data.SqlClient.SqlParameter("@PayMemo", v_para.ParaDescription["PayMemo", System.Data.ParameterDirection.Input].DataType);
			v_parameters[2].Direction = v_para.ParaDescription["PayMemo", System.Data.ParameterDirection.Input].IoType;
			v_parameters[2].Value = v_para.PayMemo;

			if (bQuery == true)
			{
				System.Data.SqlClient.SqlParameter[] v_parametersLocal;

				try
				{
					// Four entries: @tradesysreturn, @EditMode, @PaymentReqID, @PayMemo.
					v_parametersLocal = new System.Data.SqlClient.SqlParameter[4];
					if (v_parameters.Length > 0)
					{
						 v_parameters.CopyTo(v_parametersLocal,1);
					}
					v_parametersLocal[0] = new System.Data.SqlClient.SqlParameter("@tradesysreturn", System.Data.SqlDbType.Int);
					v_parametersLocal[0].Direction = System.Data.ParameterDirection.ReturnValue;

					v_dataTable = DataComponent.SqlServer.CSqlServerDataQueryAcess.Instance().Run("FTSP_180071", v_parametersLocal, v_connection, v_transaction, ref v_hashResult);

				}catch (Exception ex)
				{
					v_success = false;
					v_strErrMsg = ex.Message;
				}

			}else{

				SqlParameter[] v_parametersLocal;
				v_parametersLocal = new System.Data.SqlClient.SqlParameter[4];
				if (v_parameters.Length > 0)
				{
					 v_parameters.CopyTo(v_parametersLocal,1);
				}
				v_parametersLocal[0] = new System.Data.SqlClient.SqlParameter("@tradesysreturn", System.Data.SqlDbType.Int);
				v_parametersLocal[0].Direction = System.Data.ParameterDirection.ReturnValue;
				try
				{
					// Any failure here is caught, marked unsuccessful and followed by the rollback
					// below.
					v_hashResult = DataComponent.SqlServer.CSqlServerDataEditAcess.Instance().Run("FTSP_180071", v_parametersLocal, v_connection, v_transaction);

				}catch (Exception ex)
				{
					v_success = false;
					v_strErrMsg = ex.Message;
				}

			}

			CRunReturn runReturn = new CRunReturn(v_success, v_strErrMsg, v_dataTable, v_hashResult);

			if (!runReturn.IsSuccess)
			{
				if (v_transaction != null && v_transaction.Connection != null)
				{
					v_transaction.Rollback();
				}
			}

			return runReturn;
		}


		/// <summary>
		/// Standalone entry for FTSP_180072; the inner call's rollback makes an explicit rollback
		/// here unnecessary.
		/// </summary>
		public EvlaRa.DataLib.CRunReturn Run(PelteVio.Pay.CPara_180072 v_para){
			// 根据参数创建数据库连接
			using (System.Data.SqlClient.SqlConnection v_connection = new System.Data.SqlClient.SqlConnection(EvlaRa.WebAppPlat.CEnvironment.Instance().CurrentConnectionStr))
			{
				// 打开数据库连接
				v_connection.Open();
				// 创建事务
				System.Data.SqlClient.SqlTransaction v_transaction = v_connection.BeginTransaction();
				CRunReturn runReturnValue = Run(v_para, v_connection, v_transaction);

				if (runReturnValue.IsSuccess)
				{
					// 提交事务
					v_transaction.Commit();
				}

				return runReturnValue;
			}
		}


		/// <summary>
		/// Runs FTSP_180072 with EditMode, BillID, ReqNo and bDuplicate. EditMode 0 selects the
		/// query accessor; any other value selects the edit accessor.
		/// </summary>
		public EvlaRa.DataLib.CRunReturn Run(PelteVio.Pay.CPara_180072 v_para, System.Data.SqlClient.SqlConnection v_connection, System.Data.SqlClient.SqlTransaction v_transaction)
		{
			bool bQuery = false;
			DataTable v_dataTable = new DataTable();
			Hashtable v_hashResult = new Hashtable();
			bool v_success = true;
			String v_strErrMsg = "";
			SqlParameter[] v_parameters = new SqlParameter[4];

			if(v_para.EditMode == 0)
			{
				bQuery = true;
			}
			v_parameters[0] = new System.Data.SqlClient.SqlParameter("@EditMode", v_para.ParaDescription["EditMode", System.Data.ParameterDirection.Input].DataType);
			v_parameters[0].Direction = v_para.ParaDescription["EditMode", System.Data.ParameterDirection.Input].IoType;
			v_parameters[0].Value = v_para.EditMode;

			v_parameters[1] = new System.Data.SqlClient.SqlParameter("@BillID", v_para.ParaDescription["BillID", System.Data.ParameterDirection.Input].DataType);
			v_parameters[1].Direction = v_para.ParaDescription["BillID", System.Data.ParameterDirection.Input].IoType;
			v_parameters[1].Value = v_para.BillID;

			v_parameters[2] = new System.Data.SqlClient.SqlParameter("@ReqNo", v_para.ParaDescription["ReqNo", System.Data.ParameterDirection.Input].DataType);
			v_parameters[2].Direction = v_para.ParaDescription["ReqNo", System.Data.ParameterDirection.Input].IoType;
			v_parameters[2].Value = v_para.ReqNo;

			// bDuplicate is described under ParameterDirection.InputOutput rather than Input. It
			// is sent with the current field value, and any value the procedure writes lands on
			// this SqlParameter object; nothing here copies it back into v_para.
			v_parameters[3] = new System.Data.SqlClient.SqlParameter("@bDuplicate", v_para.ParaDescription["bDuplicate", System.Data.ParameterDirection.InputOutput].DataType);
			v_parameters[3].Direction = v_para.ParaDescription["bDuplicate", System.Data.ParameterDirection.InputOutput].IoType;
			v_parameters[3].Value = v_para.bDuplicate;

			if (bQuery == true)
			{
				System.Data.SqlClient.SqlParameter[] v_parametersLocal;

				try
				{
					// Five entries: @tradesysreturn, @EditMode, @BillID, @ReqNo, @bDuplicate.
					v_parametersLocal = new System.Data.SqlClient.SqlParameter[5];
					if (v_parameters.Length > 0)
					{
						 v_parameters.CopyTo(v_parametersLocal,1);
					}
					v_parametersLocal[0] = new System.Data.SqlClient.SqlParameter("@tradesysreturn", System.Data.SqlDbType.Int);
					v_parametersLocal[0].Direction = System.Data.ParameterDirection.ReturnValue;

					v_dataTable = DataComponent.SqlServer.CSqlServerDataQueryAcess.Instance().Run("FTSP_180072", v_parametersLocal, v_connection, v_transaction, ref v_hashResult);

				}catch (Exception ex)
				{
					v_success = false;
					v_strErrMsg = ex.Message;
				}

			}else{

				SqlParameter[] v_parametersLocal;
				v_parametersLocal = new System.Data.SqlClient.SqlParameter[5];
				if (v_parameters.Length > 0)
				{
					 v_parameters.CopyTo(v_parametersLocal,1);
				}
				v_parametersLocal[0] = new System.Data.SqlClient.SqlParameter("@tradesysreturn", System.Data.SqlDbType.Int);
				v_parametersLocal[0].Direction = System.Data.ParameterDirection.ReturnValue;
				try
				{
					// The edit accessor receives the whole array, including the InputOutput entry
					// at index 4.
					v_hashResult = DataComponent.SqlServer.CSqlServerDataEditAcess.Instance().Run("FTSP_180072", v_parametersLocal, v_connection, v_transaction);

				}catch (Exception ex)
				{
					v_success = false;
					v_strErrMsg = ex.Message;
				}

			}

			CRunReturn runReturn = new CRunReturn(v_success, v_strErrMsg, v_dataTable, v_hashResult);

			if (!runReturn.IsSuccess)
			{
				if (v_transaction != null && v_transaction.Connection != null)
				{
					v_transaction.Rollback();
				}
			}

			return runReturn;
		}


		/// <summary>
		/// Standalone entry for FTSP_180073, with the same transaction pattern as the other
		/// single-argument overloads.
		/// </summary>
		public EvlaRa.DataLib.CRunReturn Run(PelteVio.Pay.CPara_180073 v_para){
			// 根据参数创建数据库连接
			using (System.Data.SqlClient.SqlConnection v_connection = new System.Data.SqlClient.SqlConnection(EvlaRa.WebAppPlat.CEnvironment.Instance().CurrentConnectionStr))
			{
				// 打开数据库连接
				v_connection.Open();
				// 创建事务
				System.Data.SqlClient.SqlTransaction v_transaction = v_connection.BeginTransaction();
				CRunReturn runReturnValue = Run(v_para, v_connection, v_transaction);

				if (runReturnValue.IsSuccess)
				{
					// 提交事务
					v_transaction.Commit();
				}

				return runReturnValue;
			}
		}


		/// <summary>
		/// Runs FTSP_180073 with ID, OpCode and OpName. It has no EditMode, and bQuery is left
		/// false, so this method always uses the edit accessor.
		/// </summary>
		public EvlaRa.DataLib.CRunReturn Run(PelteVio.Pay.CPara_180073 v_para, System.Data.SqlClient.SqlConnection v_connection, System.Data.SqlClient.SqlTransaction v_transaction)
		{
			bool bQuery = false;
			DataTable v_dataTable = new DataTable();
			Hashtable v_hashResult = new Hashtable();
			bool v_success = true;
			String v_strErrMsg = "";
			SqlParameter[] v_parameters = new SqlParameter[3];

			// Same three leading fields as FTSP_180065 without Comment, so the array is one slot
			// shorter.
			v_parameters[0] = new System.Data.SqlClient.SqlParameter("@ID", v_para.ParaDescription["ID", System.Data.ParameterDirection.Input].DataType);
			v_parameters[0].Direction = v_para.ParaDescription["ID", System.Data.ParameterDirection.Input].IoType;
			v_parameters[0].Value = v_para.ID;

			v_parameters[1] = new System.Data.SqlClient.SqlParameter("@OpCode", v_para.ParaDescription["OpCode", System.Data.ParameterDirection.Input].DataType);
			v_parameters[1].Direction = v_para.ParaDescription["OpCode", System.Data.ParameterDirection.Input].IoType;
			v_parameters[1].Value = v_para.OpCode;

			v_parameters[2] = new System.Data.SqlClient.SqlParameter("@OpName", v_para.ParaDescription["OpName", System.Data.ParameterDirection.Input].DataType);
			v_parameters[2].Direction = v_para.ParaDescription["OpName", System.Data.ParameterDirection.Input].IoType;
			v_parameters[2].Value = v_para.OpName;

			if (bQuery == true)
			{
				System.Data.SqlClient.SqlParameter[] v_parametersLocal;

				try
				{
					// Four entries: @tradesysreturn, @ID, @OpCode, @OpName.
					v_parametersLocal = new System.Data.SqlClient.SqlParameter[4];
					if (v_parameters.Length > 0)
					{
						 v_parameters.CopyTo(v_parametersLocal,1);
					}
					v_parametersLocal[0] = new System.Data.SqlClient.SqlParameter("@tradesysreturn", System.Data.SqlDbType.Int);
					v_parametersLocal[0].Direction = System.Data.ParameterDirection.ReturnValue;

					v_dataTable = DataComponent.SqlServer.CSqlServerDataQueryAcess.Instance().Run("FTSP_180073", v_parametersLocal, v_connection, v_transaction, ref v_hashResult);

				}catch (Exception ex)
				{
					v_success = false;
					v_strErrMsg = ex.Message;
				}

			}else{

				SqlParameter[] v_parametersLocal;
				v_parametersLocal = new System.Data.SqlClient.SqlParameter[4];
				if (v_parameters.Length > 0)
				{
					 v_parameters.CopyTo(v_parametersLocal,1);
				}
				v_parametersLocal[0] = new System.Data.SqlClient.SqlParameter("@tradesysreturn", System.Data.SqlDbType.Int);
				v_parametersLocal[0].Direction = System.Data.ParameterDirection.ReturnValue;
				try
				{
					// The Hashtable from the edit accessor is the only non-empty result this
					// method can return.
					v_hashResult = DataComponent.SqlServer.CSqlServerDataEditAcess.Instance().Run("FTSP_180073", v_parametersLocal, v_connection, v_transaction);

				}catch (Exception ex)
				{
					v_success = false;
					v_strErrMsg = ex.Message;
				}

			}

			CRunReturn runReturn = new CRunReturn(v_success, v_strErrMsg, v_dataTable, v_hashResult);

			if (!runReturn.IsSuccess)
			{
				if (v_transaction != null && v_transaction.Connection != null)
				{
					v_transaction.Rollback();
				}
			}

			return runReturn;
		}


		/// <summary>
		/// Standalone entry for FTSP_180079; the connection is closed when the using block exits,
		/// whether the call commits or not.
		/// </summary>
		public EvlaRa.DataLib.CRunReturn Run(PelteVio.Pay.CPara_180079 v_para){
			// 根据参数创建数据库连接
			using (System.Data.SqlClient.SqlConnection v_connection = new System.Data.SqlClient.SqlConnection(EvlaRa.WebAppPlat.CEnvironment.Instance().CurrentConnectionStr))
			{
				// 打开数据库连接
				v_connection.Open();
				// 创建事务
				System.Data.SqlClient.SqlTransaction v_transaction = v_connection.BeginTransaction();
				CRunReturn runReturnValue = Run(v_para, v_connection, v_transaction);

				if (runReturnValue.IsSuccess)
				{
					// 提交事务
					v_transaction.Commit();
				}

				return runReturnValue;
			}
		}


		/// <summary>
		/// Runs FTSP_180079 with seven fields, the last of which is InputOutput. bQuery stays
		/// false, so the edit accessor always runs.
		/// </summary>
		public EvlaRa.DataLib.CRunReturn Run(PelteVio.Pay.CPara_180079 v_para, System.Data.SqlClient.SqlConnection v_connection, System.Data.SqlClient.SqlTransaction v_transaction)
		{
			bool bQuery = false;
			DataTable v_dataTable = new DataTable();
			Hashtable v_hashResult = new Hashtable();
			bool v_success = true;
			String v_strErrMsg = "";
			SqlParameter[] v_parameters = new SqlParameter[7];

			// The six Input fields occupy indexes 0 to 5 and are shifted to 1 to 6 once the return
			// slot is added.
			v_parameters[0] = new System.Data.SqlClient.SqlParameter("@AuditType", v_para.ParaDescription["AuditType", System.Data.ParameterDirection.Input].DataType);
			v_parameters[0].Direction = v_para.ParaDescription["AuditType", System.Data.ParameterDirection.Input].IoType;
			v_parameters[0].Value = v_para.AuditType;

			v_parameters[1] = new System.Data.SqlClient.SqlParameter("@AuditFlowID", v_para.ParaDescription["AuditFlowID", System.Data.ParameterDirection.Input].DataType);
			v_parameters[1].Direction = v_para.ParaDescription["AuditFlowID", System.Data.ParameterDirection.Input].IoType;
			v_parameters[1].Value = v_para.AuditFlowID;

			v_parameters[2] = new System.Data.SqlClient.SqlParameter("@OperatorType", v_para.ParaDescription["OperatorType", System.Data.ParameterDirection.Input].DataType);
			v_parameters[2].Direction = v_para.ParaDescription["OperatorType", System.Data.ParameterDirection.Input].IoType;
			v_parameters[2].Value = v_para.OperatorType;

			v_parameters[3] = new System.Data.SqlClient.SqlParameter("@BillID", v_para.ParaDescription["BillID", System.Data.ParameterDirection.Input].DataType);
			v_parameters[3].Direction = v_para.ParaDescription["BillID", System.Data.ParameterDirection.Input].IoType;
			v_parameters[3].Value = v_para.BillID;

			v_parameters[4] = new System.Data.SqlClient.SqlParameter("@OpCode", v_para.ParaDescription["OpCode", System.Data.ParameterDirection.Input].DataType);
			v_parameters[4].Direction = v_para.ParaDescription["OpCode", System.Data.ParameterDirection.Input].IoType;
			v_parameters[4].Value = v_para.OpCode;

			v_parameters[5] = new System.Data.SqlClient.SqlParameter("@Advice", v_para.ParaDescription["Advice", System.Data.ParameterDirection.Input].DataType);
			v_parameters[5].Direction = v_para.ParaDescription["Advice", System.Data.ParameterDirection.Input].IoType;
			v_parameters[5].Value = v_para.Advice;

			// ErrorStr is described as InputOutput. Its current value is sent in, and whatever the
			// procedure writes back stays on this SqlParameter and is not copied back into v_para.
			v_parameters[6] = new System.Data.SqlClient.SqlParameter("@ErrorStr", v_para.ParaDescription["ErrorStr", System.Data.ParameterDirection.InputOutput].DataType);
			v_parameters[6].Direction = v_para.ParaDescription["ErrorStr", System.Data.ParameterDirection.InputOutput].IoType;
			v_parameters[6].Value = v_para.ErrorStr;

			if (bQuery == true)
			{
				System.Data.SqlClient.SqlParameter[] v_parametersLocal;

				try
				{
					// Eight entries: the return slot followed by the seven fields in declaration
					// order.
					v_parametersLocal = new System.Data.SqlClient.SqlParameter[8];
					if (v_parameters.Length > 0)
					{
						 v_parameters.CopyTo(v_parametersLocal,1);
					}
					v_parametersLocal[0] = new System.Data.SqlClient.SqlParameter("@tradesysreturn", System.Data.SqlDbType.Int);
					v_parametersLocal[0].Direction = System.Data.ParameterDirection.ReturnValue;

					v_dataTable = DataComponent.SqlServer.CSqlServerDataQueryAcess.Instance().Run("FTSP_180079", v_parametersLocal, v_connection, v_transaction, ref v_hashResult);

				}catch (Exception ex)
				{
					v_success = false;
					v_strErrMsg = ex.Message;
				}

			}else{

				SqlParameter[] v_parametersLocal;
				v_parametersLocal = new System.Data.SqlClient.SqlParameter[8];
				if (v_parameters.Length > 0)
				{
					 v_parameters.CopyTo(v_parametersLocal,1);
				}
				v_parametersLocal[0] = new System.Data.SqlClient.SqlParameter("@tradesysreturn", System.Data.SqlDbType.Int);
				v_parametersLocal[0].Direction = System.Data.ParameterDirection.ReturnValue;
				try
				{
					// On an exception, v_hashResult stays empty and the transaction is rolled back
					// below.
					v_hashResult = DataComponent.SqlServer.CSqlServerDataEditAcess.Instance().Run("FTSP_180079", v_parametersLocal, v_connection, v_transaction);

				}catch (Exception ex)
				{
					v_success = false;
					v_strErrMsg = ex.Message;
				}

			}

			CRunReturn runReturn = new CRunReturn(v_success, v_strErrMsg, v_dataTable, v_hashResult);

			if (!runReturn.IsSuccess)
			{
				if (v_transaction != null && v_transaction.Connection != null)
				{
					v_transaction.Rollback();
				}
			}

			return runReturn;
		}


		/// <summary>
		/// Standalone entry for FTSP_180080. It commits after a successful run even though
		/// FTSP_180080 goes through the query accessor.
		/// </summary>
		public EvlaRa.DataLib.CRunReturn Run(PelteVio.Pay.CPara_180080 v_para){
			// 根据参数创建数据库连接
			using (System.Data.SqlClient.SqlConnection v_connection = new System.Data.SqlClient.SqlConnection(EvlaRa.WebAppPlat.CEnvironment.Instance().CurrentConnectionStr))
			{
				// 打开数据库连接
				v_connection.Open();
				// 创建事务
				System.Data.SqlClient.SqlTransaction v_transaction = v_connection.BeginTransaction();
				CRunReturn runReturnValue = Run(v_para, v_connection, v_transaction);

				if (runReturnValue.IsSuccess)
				{
					// 提交事务
					v_transaction.Commit();
				}

				return runReturnValue;
			}
		}


		/// <summary>
		/// Runs FTSP_180080 with ContractID as its only Input field. The other seven fields are
		/// described under ParameterDirection.ReturnValue and are sent without a Value.
		/// </summary>
		public EvlaRa.DataLib.CRunReturn Run(PelteVio.Pay.CPara_180080 v_para, System.Data.SqlClient.SqlConnection v_connection, System.Data.SqlClient.SqlTransaction v_transaction)
		{
			// bQuery starts true and no field changes it, so this method always takes the query
			// path.
			bool bQuery = true;
			DataTable v_dataTable = new DataTable();
			Hashtable v_hashResult = new Hashtable();
			bool v_success = true;
			String v_strErrMsg = "";
			SqlParameter[] v_parameters = new SqlParameter[8];

			v_parameters[0] = new System.Data.SqlClient.SqlParameter("@ContractID", v_para.ParaDescription["ContractID", System.Data.ParameterDirection.Input].DataType);
			v_parameters[0].Direction = v_para.ParaDescription["ContractID", System.Data.ParameterDirection.Input].IoType;
			v_parameters[0].Value = v_para.ContractID;

			// These lookups use ReturnValue as the direction key, and the Direction actually set
			// comes from IoType. Value is left unassigned for all seven.
			v_parameters[1] = new System.Data.SqlClient.SqlParameter("@SlipNo", v_para.ParaDescription["SlipNo", System.Data.ParameterDirection.ReturnValue].DataType);
			v_parameters[1].Direction = v_para.ParaDescription["SlipNo", System.Data.ParameterDirection.ReturnValue].IoType;

			v_parameters[2] = new System.Data.SqlClient.SqlParameter("@OccurDate", v_para.ParaDescription["OccurDate", System.Data.ParameterDirection.ReturnValue].DataType);
			v_parameters[2].Direction = v_para.ParaDescription["OccurDate", System.Data.ParameterDirection.ReturnValue].IoType;

			v_parameters[3] = new System.Data.SqlClient.SqlParameter("@MoneyKind", v_para.ParaDescription["MoneyKind", System.Data.ParameterDirection.ReturnValue].DataType);
			v_parameters[3].Direction = v_para.ParaDescription["MoneyKind", System.Data.ParameterDirection.ReturnValue].IoType;

			v_parameters[4] = new System.Data.SqlClient.SqlParameter("@OrderMoney", v_para.ParaDescription["OrderMoney", System.Data.ParameterDirection.ReturnValue].DataType);
			v_parameters[4].Direction = v_para.ParaDescription["OrderMoney", System.Data.ParameterDirection.ReturnValue].IoType;

			v_parameters[5] = new System.Data.SqlClient.SqlParameter("@OccurMoney", v_para.ParaDescription["OccurMoney", System.Data.ParameterDirection.ReturnValue].DataType);
			v_parameters[5].Direction = v_para.ParaDescription["OccurMoney", System.Data.ParameterDirection.ReturnValue].IoType;

			v_parameters[6] = new System.Data.SqlClient.SqlParameter("@LeftMoney", v_para.ParaDescription["LeftMoney", System.Data.ParameterDirection.ReturnValue].DataType);
			v_parameters[6].Direction = v_para.ParaDescription["LeftMoney", System.Data.ParameterDirection.ReturnValue].IoType;

			v_parameters[7] = new System.Data.SqlClient.SqlParameter("@Memo", v_para.ParaDescription["Memo", System.Data.ParameterDirection.ReturnValue].DataType);
			v_parameters[7].Direction = v_para.ParaDescription["Memo", System.Data.ParameterDirection.ReturnValue].IoType;

			if (bQuery == true)
			{
				System.Data.SqlClient.SqlParameter[] v_parametersLocal;

				try
				{
					// Nine entries: @tradesysreturn, then @ContractID and the seven value-less
					// parameters in order.
					v_parametersLocal = new System.Data.SqlClient.SqlParameter[9];
					if (v_parameters.Length > 0)
					{
						 v_parameters.CopyTo(v_parametersLocal,1);
					}
					v_parametersLocal[0] = new System.Data.SqlClient.SqlParameter("@tradesysreturn", System.Data.SqlDbType.Int);
					v_parametersLocal[0].Direction = System.Data.ParameterDirection.ReturnValue;

					// Rows come back as the DataTable, and v_hashResult is filled through ref by
					// the query accessor.
					v_dataTable = DataComponent.SqlServer.CSqlServerDataQueryAcess.Instance().Run("FTSP_180080", v_parametersLocal, v_connection, v_transaction, ref v_hashResult);

				}catch (Exception ex)
				{
					v_success = false;
					v_strErrMsg = ex.Message;
				}

			}else{

				SqlParameter[] v_parametersLocal;
				v_parametersLocal = new System.Data.SqlClient.SqlParameter[9];
				if (v_parameters.Length > 0)
				{
					 v_parameters.CopyTo(v_parametersLocal,1);
				}
				v_parametersLocal[0] = new System.Data.SqlClient.SqlParameter("@tradesysreturn", System.Data.SqlDbType.Int);
				v_parametersLocal[0].Direction = System.Data.ParameterDirection.ReturnValue;
				try
				{
					v_hashResult = DataComponent.SqlServer.CSqlServerDataEditAcess.Instance().Run("FTSP_180080", v_parametersLocal, v_connection, v_transaction);

				}catch (Exception ex)
				{
					v_success = false;
					v_strErrMsg = ex.Message;
				}

			}

			// If the query threw, the table is still the empty one created at the start, and
			// IsSuccess is false.
			CRunReturn runReturn = new CRunReturn(v_success, v_strErrMsg, v_dataTable, v_hashResult);

			if (!runReturn.IsSuccess)
			{
				if (v_transaction != null && v_transaction.Connection != null)
				{
					v_transaction.Rollback();
				}
			}

			return runReturn;
		}


		/// <summary>
		/// Standalone entry for CPara_180084: opens its own connection and transaction and passes
		/// them to the three-argument CPara_180084 overload chosen by parameter type.
		/// </summary>
		public EvlaRa.DataLib.CRunReturn Run(PelteVio.Pay.CPara_180084 v_para){
			// 根据参数创建数据库连接
			using (System.Data.SqlClient.SqlConnection v_connection = new System.Data.SqlClient.SqlConnection(EvlaRa.WebAppPlat.CEnvironment.Instance().CurrentConnectionStr))
			{
				// 打开数据库连接
				v_connection.Open();
				// 创建事务
				System.Data.SqlClient.SqlTransaction v_transaction = v_connection.BeginTransaction();
				// Any accessor failure in the inner call has already been rolled back by the time
				// control returns here.
				CRunReturn runReturnValue = Run(v_para, v_connection, v_transaction);

				if (runReturnValue.IsSuccess)
				{
					// 提交事务
					v_transaction.Commit();
				}

				// The caller receives the same CRunReturn the inner overload built, after a commit
				// on success.
				return runReturnValue;
			}
		}

	}
}
