/*
 * Sends the fields of numbered parameter objects to the stored procedures FTSP_2045, FTSP_2047,
 * FTSP_2048, FTSP_2050, FTSP_2051 and FTSP_2053, and wraps each outcome in a CRunReturn. Each
 * three-argument Run copies its parameter object's properties into SqlParameters, with each
 * parameter's SQL type and direction taken from the object's ParaDescription. It puts a
 * return-value slot in front and calls one of two data accessors, chosen by EditMode. The
 * one-argument Run overloads open a connection from CEnvironment's current connection string,
 * start a transaction, pass both to the matching three-argument Run, and commit only when it
 * reports success. Failure handling is split across each pair: the worker catches the accessor's
 * exception, keeps its message and rolls back the transaction it was given, so the wrappers only
 * decide whether to commit.
 */
using System;
using System.Data;
using System.Collections;
using System.Collections.Generic;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Xml.Xsl;
using BranoMex.SDK.Server;
using EvlaRa.DataLib;
using EvlaRa.WebAppPlat;
using DataComponent.SqlServer;
using System.Data.SqlClient;


namespace PelteVio.Dict
{
  public partial class CDict
  {
		/// <summary>
		/// Worker for FTSP_2045 that runs on a connection and transaction owned by the caller. It
		/// never commits; on success the caller must commit. On failure it rolls v_transaction back
		/// before returning, which also ends any other work the caller put in that transaction.
		/// Exceptions thrown while the parameters are being built, before either try block, are not
		/// caught here and leave the transaction untouched.
		/// </summary>
		public CRunReturn Run(CPara_2045 v_para, SqlConnection v_connection, SqlTransaction v_transaction)
		{
		// The query branch assigns _dt and passes _ht by ref, while the edit branch assigns only
		// _ht. After an edit call, _dt is therefore always the empty table created here.
		bool _IsAdd = false;
		DataTable _dt = new DataTable();
		Hashtable _ht = new Hashtable();
		bool _IsSuccess = true;
		string _ErrMessage = "";
		// EditMode 0 is the only value that selects the query accessor; any other value, such as 1
		// or 2, takes the edit path.
		if (v_para.EditMode == 0)
		{
            _IsAdd = true;
		}
		// Each entry's index here is one less than its index in the array actually sent, because
		// slot 0 there is reserved for the return value.
		SqlParameter[]  P_base = new SqlParameter[9];
		// Each parameter's SqlDbType and Direction are read from ParaDescription, looked up by the
		// pair of name and direction given here. The value comes from the v_para property of the
		// same name, so changing the direction in the key looks up a different description entry.
		P_base[0] = new SqlParameter("@EditMode", v_para.ParaDescription["EditMode",System.Data.ParameterDirection.Input].DataType);
		P_base[0].Direction = v_para.ParaDescription["EditMode",System.Data.ParameterDirection.Input].IoType;
		P_base[0].Value = v_para.EditMode;

		// TypeNo is the one field here looked up with InputOutput rather than Input, so its
		// direction is taken from that entry; the other eight use Input entries.
		P_base[1] = new SqlParameter("@TypeNo", v_para.ParaDescription["TypeNo",System.Data.ParameterDirection.InputOutput].DataType);
		P_base[1].Direction = v_para.ParaDescription["TypeNo",System.Data.ParameterDirection.InputOutput].IoType;
		P_base[1].Value = v_para.TypeNo;

		P_base[2] = new SqlParameter("@MainType", v_para.ParaDescription["MainType",System.Data.ParameterDirection.Input].DataType);
		P_base[2].Direction = v_para.ParaDescription["MainType",System.Data.ParameterDirection.Input].IoType;
		P_base[2].Value = v_para.MainType;

		P_base[3] = new SqlParameter("@TypeNameReg", v_para.ParaDescription["TypeNameReg",System.Data.ParameterDirection.Input].DataType);
		P_base[3].Direction = v_para.ParaDescription["TypeNameReg",System.Data.ParameterDirection.Input].IoType;
		P_base[3].Value = v_para.TypeNameReg;

		P_base[4] = new SqlParameter("@TypeNameSettle", v_para.ParaDescription["TypeNameSettle",System.Data.ParameterDirection.Input].DataType);
		P_base[4].Direction = v_para.ParaDescription["TypeNameSettle",System.Data.ParameterDirection.Input].IoType;
		P_base[4].Value = v_para.TypeNameSettle;

		P_base[5] = new SqlParameter("@TypeKind", v_para.ParaDescription["TypeKind",System.Data.ParameterDirection.Input].DataType);
		P_base[5].Direction = v_para.ParaDescription["TypeKind",System.Data.ParameterDirection.Input].IoType;
		P_base[5].Value = v_para.TypeKind;

		P_base[6] = new SqlParameter("@CustType", v_para.ParaDescription["CustType",System.Data.ParameterDirection.Input].DataType);
		P_base[6].Direction = v_para.ParaDescription["CustType",System.Data.ParameterDirection.Input].IoType;
		P_base[6].Value = v_para.CustType;

		P_base[7] = new SqlParameter("@SortID", v_para.ParaDescription["SortID",System.Data.ParameterDirection.Input].DataType);
		P_base[7].Direction = v_para.ParaDescription["SortID",System.Data.ParameterDirection.Input].IoType;
		P_base[7].Value = v_para.SortID;

		P_base[8] = new SqlParameter("@Status", v_para.ParaDescription["Status",System.Data.ParameterDirection.Input].DataType);
		P_base[8].Direction = v_para.ParaDescription["Status",System.Data.ParameterDirection.Input].IoType;
		P_base[8].Value = v_para.Status;

		// Both branches build the same parameter array and call the same procedure. They differ
		// only in the accessor used: the query accessor returns a DataTable and receives _ht by
		// ref, while the edit accessor returns the Hashtable.
		if(_IsAdd) 
		{
			try
			{
            // The array is one longer than P_base. With 9 base parameters it has 10 slots:
            // P_base[0] (@EditMode) lands in param[1] and P_base[8] (@Status) in param[9].
            SqlParameter[] param = new SqlParameter[10];
				if (P_base.Length>0)
				{
					// Copying starts at index 1 so slot 0 stays free for the return-value
					// parameter set just below; the length check skips the copy when a procedure
					// has no arguments of its own.
					P_base.CopyTo(param, 1);
				}
				// @tradesysreturn is marked ReturnValue, so it receives the stored procedure's
				// integer RETURN value instead of being sent as an argument.
				param[0] = new SqlParameter("@tradesysreturn",System.Data.SqlDbType.Int);
				param[0].Direction = ParameterDirection.ReturnValue;
                // Any exception thrown by the accessor is caught below and turned into a failed
                // result rather than propagating to the caller.
                _dt = CSqlServerDataQueryAcess.Instance().Run("FTSP_2045", param, v_connection, v_transaction, ref _ht);
			}
			catch (Exception ex)
			{
				// The exception object itself is dropped; only its Message text reaches the
				// caller, through CRunReturn.
				_IsSuccess = false;
				_ErrMessage = ex.Message;   
			}
		}
		else
		{
            // Same layout as the query branch: the return value in slot 0 and the nine base
            // parameters in slots 1 to 9.
            SqlParameter[] param = new SqlParameter[10];
			if (P_base.Length>0)
			{
				P_base.CopyTo(param, 1);
			}
			param[0] = new SqlParameter("@tradesysreturn",System.Data.SqlDbType.Int);
			param[0].Direction = ParameterDirection.ReturnValue;

			try
			{
                // If the call throws, this assignment never happens, so _ht keeps the empty
                // Hashtable created at the top.
                _ht = CSqlServerDataEditAcess.Instance().Run("FTSP_2045", param, v_connection, v_transaction);
			}
			catch (Exception ex)
			{
				_IsSuccess = false;
				_ErrMessage = ex.Message;   
			}
		}

		// The result always carries both containers, whichever path ran; callers have to read the
		// one that the chosen accessor fills.
		CRunReturn _CRunReturn = new CRunReturn(_IsSuccess, _ErrMessage, _dt, _ht);
		if (_CRunReturn.IsSuccess == false)
		{
			// Rollback runs only on failure and only while the transaction still has a connection.
			// SqlTransaction.Connection is null once the transaction has been committed or rolled
			// back, so this check avoids rolling back a transaction that has already finished.
			if (v_transaction != null && v_transaction.Connection != null)
			{
				v_transaction.Rollback();
			}
		}
		// On success the transaction is left open; committing it is the caller's job, as the
		// one-argument overloads do.
		return _CRunReturn;
		} 

		/// <summary>
		/// Self-contained entry point for FTSP_2047: it owns the connection and transaction for
		/// exactly one procedure call.
		/// </summary>
		public CRunReturn Run(CPara_2047 v_para)
		{
			// The using block disposes the connection on every exit, including the return below
			// and any exception escaping the worker.
			using (SqlConnection _conn = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
			{
				_conn.Open();
				// The transaction begun here is handed to the worker, which rolls it back itself
				// when the call fails.
				SqlTransaction trans = _conn.BeginTransaction();
			CRunReturn _CRunReturn = Run(v_para,  _conn,  trans);
			// Commit happens only for a successful result; a failed result has already been rolled
			// back by the worker, so nothing more is done here.
			if (_CRunReturn.IsSuccess)
			{
				trans.Commit();
			}
				// If an exception escapes the worker, for example while it builds parameters, no
				// commit is made and the transaction is left uncommitted when the connection is
				// disposed.
				return _CRunReturn;
			}
		} 

		/// <summary>
		/// Worker for FTSP_2047 with the same contract as the FTSP_2045 worker. The caller supplies
		/// the connection and transaction, and EditMode 0 selects the query accessor. A failure
		/// rolls back the given transaction, and a success leaves committing to the caller.
		/// </summary>
		public CRunReturn Run(CPara_2047 v_para, SqlConnection v_connection, SqlTransaction v_transaction)
		{
		bool _IsAdd = false;
		DataTable _dt = new DataTable();
		Hashtable _ht = new Hashtable();
		bool _IsSuccess = true;
		string _ErrMessage = "";
		if (v_para.EditMode == 0)
		{
            _IsAdd = true;
		}
		// Fourteen arguments, so the array sent to the procedure has 15 slots: P_base[0]
		// (@EditMode) goes to param[1] and P_base[13] (@Status) to param[14].
		SqlParameter[]  P_base = new SqlParameter[14];
		P_base[0] = new SqlParameter("@EditMode", v_para.ParaDescription["EditMode",System.Data.ParameterDirection.Input].DataType);
		P_base[0].Direction = v_para.ParaDescription["EditMode",System.Data.ParameterDirection.Input].IoType;
		P_base[0].Value = v_para.EditMode;

		P_base[1] = new SqlParameter("@ID", v_para.ParaDescription["ID",System.Data.ParameterDirection.Input].DataType);
		P_base[1].Direction = v_para.ParaDescription["ID",System.Data.ParameterDirection.Input].IoType;
		P_base[1].Value = v_para.ID;

		P_base[2] = new SqlParameter("@DictName", v_para.ParaDescription["DictName",System.Data.ParameterDirection.Input].DataType);
		P_base[2].Direction = v_para.ParaDescription["DictName",System.Data.ParameterDirection.Input].IoType;
		P_base[2].Value = v_para.DictName;

		P_base[3] = new SqlParameter("@DictCName", v_para.ParaDescription["DictCName",System.Data.ParameterDirection.Input].DataType);
		P_base[3].Direction = v_para.ParaDescription["DictCName",System.Data.ParameterDirection.Input].IoType;
		P_base[3].Value = v_para.DictCName;

		P_base[4] = new SqlParameter("@TableName", v_para.ParaDescription["TableName",System.Data.ParameterDirection.Input].DataType);
		P_base[4].Direction = v_para.ParaDescription["TableName",System.Data.ParameterDirection.Input].IoType;
		P_base[4].Value = v_para.TableName;

		P_base[5] = new SqlParameter("@CommDict", v_para.ParaDescription["CommDict",System.Data.ParameterDirection.Input].DataType);
		P_base[5].Direction = v_para.ParaDescription["CommDict",System.Data.ParameterDirection.Input].IoType;
		P_base[5].Value = v_para.CommDict;

		P_base[6] = new SqlParameter("@ItemMode", v_para.ParaDescription["ItemMode",System.Data.ParameterDirection.Input].DataType);
		P_base[6].Direction = v_para.ParaDescription["ItemMode",System.Data.ParameterDirection.Input].IoType;
		P_base[6].Value = v_para.ItemMode;

		// DictType is the only InputOutput lookup for this procedure; @ID here uses an Input
		// entry, unlike the FTSP_2048 and FTSP_2051 workers, where ID is InputOutput.
		P_base[7] = new SqlParameter("@DictType", v_para.ParaDescription["DictType",System.Data.ParameterDirection.InputOutput].DataType);
		P_base[7].Direction = v_para.ParaDescription["DictType",System.Data.ParameterDirection.InputOutput].IoType;
		P_base[7].Value = v_para.DictType;

		P_base[8] = new SqlParameter("@KeyField", v_para.ParaDescription["KeyField",System.Data.ParameterDirection.Input].DataType);
		P_base[8].Direction = v_para.ParaDescription["KeyField",System.Data.ParameterDirection.Input].IoType;
		P_base[8].Value = v_para.KeyField;

		P_base[9] = new SqlParameter("@ValueField", v_para.ParaDescription["ValueField",System.Data.ParameterDirection.Input].DataType);
		P_base[9].Direction = v_para.ParaDescription["ValueField",System.Data.ParameterDirection.Input].IoType;
		P_base[9].Value = v_para.ValueField;

		P_base[10] = new SqlParameter("@SaveMode", v_para.ParaDescription["SaveMode",System.Data.ParameterDirection.Input].DataType);
		P_base[10].Direction = v_para.ParaDescription["SaveMode",System.Data.ParameterDirection.Input].IoType;
		P_base[10].Value = v_para.SaveMode;

		P_base[11] = new SqlParameter("@EditNum", v_para.ParaDescription["EditNum",System.Data.ParameterDirection.Input].DataType);
		P_base[11].Direction = v_para.ParaDescription["EditNum",System.Data.ParameterDirection.Input].IoType;
		P_base[11].Value = v_para.EditNum;

		P_base[12] = new SqlParameter("@SortID", v_para.ParaDescription["SortID",System.Data.ParameterDirection.Input].DataType);
		P_base[12].Direction = v_para.ParaDescription["SortID",System.Data.ParameterDirection.Input].IoType;
		P_base[12].Value = v_para.SortID;

		P_base[13] = new SqlParameter("@Status", v_para.ParaDescription["Status",System.Data.ParameterDirection.Input].DataType);
		P_base[13].Direction = v_para.ParaDescription["Status",System.Data.ParameterDirection.Input].IoType;
		P_base[13].Value = v_para.Status;

		if(_IsAdd) 
		{
			try
			{
            // 15 is the 14 base parameters plus the return-value slot. If a parameter is added to
            // P_base, this size and the one in the else branch must grow with it, or CopyTo throws
            // for lack of room.
            SqlParameter[] param = new SqlParameter[15];
				if (P_base.Length>0)
				{
					P_base.CopyTo(param, 1);
				}
				param[0] = new SqlParameter("@tradesysreturn",System.Data.SqlDbType.Int);
				param[0].Direction = ParameterDirection.ReturnValue;
                // The DataTable returned here becomes the table in the result; this path runs only
                // when EditMode is 0.
                _dt = CSqlServerDataQueryAcess.Instance().Run("FTSP_2047", param, v_connection, v_transaction, ref _ht);
			}
			catch (Exception ex)
			{
				_IsSuccess = false;
				_ErrMessage = ex.Message;   
			}
		}
		else
		{
            // Unlike the query branch, this array is built outside the try block, so a CopyTo
            // error here propagates to the caller instead of becoming a failed result.
            SqlParameter[] param = new SqlParameter[15];
			if (P_base.Length>0)
			{
				P_base.CopyTo(param, 1);
			}
			param[0] = new SqlParameter("@tradesysreturn",System.Data.SqlDbType.Int);
			param[0].Direction = ParameterDirection.ReturnValue;

			try
			{
                _ht = CSqlServerDataEditAcess.Instance().Run("FTSP_2047", param, v_connection, v_transaction);
			}
			catch (Exception ex)
			{
				_IsSuccess = false;
				_ErrMessage = ex.Message;   
			}
		}

		CRunReturn _CRunReturn = new CRunReturn(_IsSuccess, _ErrMessage, _dt, _ht);
		if (_CRunReturn.IsSuccess == false)
		{
			if (v_transaction != null && v_transaction.Connection != null)
			{
				v_transaction.Rollback();
			}
		}
		return _CRunReturn;
		} 

		/// <summary>
		/// Entry point for FTSP_2048, with the same open, begin, run, commit-on-success sequence as
		/// the other wrappers.
		/// </summary>
		public CRunReturn Run(CPara_2048 v_para)
		{
			using (SqlConnection _conn = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
			{
				_conn.Open();
				SqlTransaction trans = _conn.BeginTransaction();
			CRunReturn _CRunReturn = Run(v_para,  _conn,  trans);
			if (_CRunReturn.IsSuccess)
			{
				trans.Commit();
			}
				return _CRunReturn;
			}
		} 

		/// <summary>
		/// Worker for FTSP_2048; seven arguments plus the return value make an 8-slot array.
		/// </summary>
		public CRunReturn Run(CPara_2048 v_para, SqlConnection v_connection, SqlTransaction v_transaction)
		{
		bool _IsAdd = false;
		DataTable _dt = new DataTable();
		Hashtable _ht = new Hashtable();
		bool _IsSuccess = true;
		string _ErrMessage = "";
		if (v_para.EditMode == 0)
		{
            _IsAdd = true;
		}
		SqlParameter[]  P_base = new SqlParameter[7];
		P_base[0] = new SqlParameter("@EditMode", v_para.ParaDescription["EditMode",System.Data.ParameterDirection.Input].DataType);
		P_base[0].Direction = v_para.ParaDescription["EditMode",System.Data.ParameterDirection.Input].IoType;
		P_base[0].Value = v_para.EditMode;

		// @ID is looked up as InputOutput, so its direction comes from that entry; the other six
		// use Input entries.
		P_base[1] = new SqlParameter("@ID", v_para.ParaDescription["ID",System.Data.ParameterDirection.InputOutput].DataType);
		P_base[1].Direction = v_para.ParaDescription["ID",System.Data.ParameterDirection.InputOutput].IoType;
		P_base[1].Value = v_para.ID;

		P_base[2] = new SqlParameter("@DictType", v_para.ParaDescription["DictType",System.Data.ParameterDirection.Input].DataType);
		P_base[2].Direction = v_para.ParaDescription["DictType",System.Data.ParameterDirection.Input].IoType;
		P_base[2].Value = v_para.DictType;

		P_base[3] = new SqlParameter("@DictValue", v_para.ParaDescription["DictValue",System.Data.ParameterDirection.Input].DataType);
		P_base[3].Direction = v_para.ParaDescription["DictValue",System.Data.ParameterDirection.Input].IoType;
		P_base[3].Value = v_para.DictValue;

		P_base[4] = new SqlParameter("@SortID", v_para.ParaDescription["SortID",System.Data.ParameterDirection.Input].DataType);
		P_base[4].Direction = v_para.ParaDescription["SortID",System.Data.ParameterDirection.Input].IoType;
		P_base[4].Value = v_para.SortID;

		P_base[5] = new SqlParameter("@Status", v_para.ParaDescription["Status",System.Data.ParameterDirection.Input].DataType);
		P_base[5].Direction = v_para.ParaDescription["Status",System.Data.ParameterDirection.Input].IoType;
		P_base[5].Value = v_para.Status;

		P_base[6] = new SqlParameter("@Memo", v_para.ParaDescription["Memo",System.Data.ParameterDirection.Input].DataType);
		P_base[6].Direction = v_para.ParaDescription["Memo",System.Data.ParameterDirection.Input].IoType;
		P_base[6].Value = v_para.Memo;

		if(_IsAdd) 
		{
			try
			{
            // 8 slots: param[0] is @tradesysreturn, and param[1] to param[7] hold @EditMode
            // through @Memo in the order built above.
            SqlParameter[] param = new SqlParameter[8];
				if (P_base.Length>0)
				{
					P_base.CopyTo(param, 1);
				}
				param[0] = new SqlParameter("@tradesysreturn",System.Data.SqlDbType.Int);
				param[0].Direction = ParameterDirection.ReturnValue;
                _dt = CSqlServerDataQueryAcess.Instance().Run("FTSP_2048", param, v_connection, v_transaction, ref _ht);
			}
			catch (Exception ex)
			{
				_IsSuccess = false;
				_ErrMessage = ex.Message;   
			}
		}
		else
		{
            SqlParameter[] param = new SqlParameter[8];
			if (P_base.Length>0)
			{
				P_base.CopyTo(param, 1);
			}
			param[0] = new SqlParameter("@tradesysreturn",System.Data.SqlDbType.Int);
			param[0].Direction = ParameterDirection.ReturnValue;

			try
			{
                _ht = CSqlServerDataEditAcess.Instance().Run("FTSP_2048", param, v_connection, v_transaction);
			}
			catch (Exception ex)
			{
				_IsSuccess = false;
				_ErrMessage = ex.Message;   
			}
		}

		CRunReturn _CRunReturn = new CRunReturn(_IsSuccess, _ErrMessage, _dt, _ht);
		if (_CRunReturn.IsSuccess == false)
		{
			if (v_transaction != null && v_transaction.Connection != null)
			{
				v_transaction.Rollback();
			}
		}
		return _CRunReturn;
		} 

		/// <summary>
		/// Entry point for FTSP_2050. The parameter object is passed through, but the worker reads
		/// none of its properties.
		/// </summary>
		public CRunReturn Run(CPara_2050 v_para)
		{
			using (SqlConnection _conn = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
			{
				_conn.Open();
				SqlTransaction trans = _conn.BeginTransaction();
			CRunReturn _CRunReturn = Run(v_para,  _conn,  trans);
			if (_CRunReturn.IsSuccess)
			{
				trans.Commit();
			}
				return _CRunReturn;
			}
		} 

		/// <summary>
		/// Worker for FTSP_2050, which sends no arguments of its own, only the return-value
		/// parameter.
		/// </summary>
		public CRunReturn Run(CPara_2050 v_para, SqlConnection v_connection, SqlTransaction v_transaction)
		{
		bool _IsAdd = false;
		DataTable _dt = new DataTable();
		Hashtable _ht = new Hashtable();
		bool _IsSuccess = true;
		string _ErrMessage = "";
		// With an empty P_base and no EditMode test, _IsAdd stays false. The edit branch is
		// therefore the one taken, and the returned DataTable is always the empty one created
		// above.
		SqlParameter[]  P_base = new SqlParameter[0];
		if(_IsAdd) 
		{
			try
			{
            // A single slot: the length check skips the copy because P_base is empty, leaving only
            // @tradesysreturn in the list.
            SqlParameter[] param = new SqlParameter[1];
				if (P_base.Length>0)
				{
					P_base.CopyTo(param, 1);
				}
				param[0] = new SqlParameter("@tradesysreturn",System.Data.SqlDbType.Int);
				param[0].Direction = ParameterDirection.ReturnValue;
                _dt = CSqlServerDataQueryAcess.Instance().Run("FTSP_2050", param, v_connection, v_transaction, ref _ht);
			}
			catch (Exception ex)
			{
				_IsSuccess = false;
				_ErrMessage = ex.Message;   
			}
		}
		else
		{
            SqlParameter[] param = new SqlParameter[1];
			if (P_base.Length>0)
			{
				P_base.CopyTo(param, 1);
			}
			param[0] = new SqlParameter("@tradesysreturn",System.Data.SqlDbType.Int);
			param[0].Direction = ParameterDirection.ReturnValue;

			try
			{
                _ht = CSqlServerDataEditAcess.Instance().Run("FTSP_2050", param, v_connection, v_transaction);
			}
			catch (Exception ex)
			{
				_IsSuccess = false;
				_ErrMessage = ex.Message;   
			}
		}

		CRunReturn _CRunReturn = new CRunReturn(_IsSuccess, _ErrMessage, _dt, _ht);
		if (_CRunReturn.IsSuccess == false)
		{
			if (v_transaction != null && v_transaction.Connection != null)
			{
				v_transaction.Rollback();
			}
		}
		return _CRunReturn;
		} 

		/// <summary>
		/// Entry point for FTSP_2051, with the same connection and transaction handling as the
		/// other wrappers.
		/// </summary>
		public CRunReturn Run(CPara_2051 v_para)
		{
			using (SqlConnection _conn = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
			{
				_conn.Open();
				SqlTransaction trans = _conn.BeginTransaction();
			CRunReturn _CRunReturn = Run(v_para,  _conn,  trans);
			if (_CRunReturn.IsSuccess)
			{
				trans.Commit();
			}
				return _CRunReturn;
			}
		} 

		public CRunReturn Run(CPara_2051 v_para, SqlConnection v_connection, SqlTransaction v_transaction)
		{
		bool _IsAdd = false;
		DataTable _dt = new DataTable();
		Hashtable _ht = new Hashtable();
		bool _IsSuccess = true;
		string _ErrMessage = "";
		if (v_para.EditMode == 0)
		{
            _IsAdd = true;
		}
		SqlParameter[]  P_base = new SqlParameter[9];
		P_base[0] = new SqlParameter("@EditMode", v_para.ParaDescription["EditMode",System.Data.ParameterDirection.Input].DataType);
		P_base[0].Direction = v_para.ParaDescription["EditMode",System.Data.ParameterDirection.Input].IoType;
		P_base[0].Value = v_para.EditMode;

		// @ID is the InputOutput lookup here, as in the FTSP_2048 worker; the other eight fields
		// use Input entries.
		P_base[1] = new SqlParameter("@ID", v_para.ParaDescription["ID",System.Data.ParameterDirection.InputOutput].DataType);
		P_base[1].Direction = v_para.ParaDescription["ID",System.Data.ParameterDirection.InputOutput].IoType;
		P_base[1].Value = v_para.ID;

		P_base[2] = new SqlParameter("@BankNo", v_para.ParaDescription["BankNo",System.Data.ParameterDirection.Input].DataType);
		P_base[2].Direction = v_para.ParaDescription["BankNo",System.Data.ParameterDirection.Input].IoType;
		P_base[2].Value = v_para.BankNo;

		P_base[3] = new SqlParameter("@Name", v_para.ParaDescription["Name",System.Data.ParameterDirection.Input].DataType);
		P_base[3].Direction = v_para.ParaDescription["Name",System.Data.ParameterDirection.Input].IoType;
		P_base[3].Value = v_para.Name;

		P_base[4] = new SqlParameter("@EName", v_para.ParaDescription["EName",System.Data.ParameterDirection.Input].DataType);
		P_base[4].Direction = v_para.ParaDescription["EName",System.Data.ParameterDirection.Input].IoType;
		P_base[4].Value = v_para.EName;

		P_base[5] = new SqlParameter("@CountryNo", v_para.ParaDescription["CountryNo",System.Data.ParameterDirection.Input].DataType);
		P_base[5].Direction = v_para.ParaDescription["CountryNo",System.Data.ParameterDirection.Input].IoType;
		P_base[5].Value = v_para.CountryNo;

		P_base[6] = new SqlParameter("@Memo", v_para.ParaDescription["Memo",System.Data.ParameterDirection.Input].DataType);
		P_base[6].Direction = v_para.ParaDescription["Memo",System.Data.ParameterDirection.Input].IoType;
		P_base[6].Value = v_para.Memo;

		// Both the ParaDescription key and the property use the spelling SortId here, while the
		// other procedures in this file use SortID.
		P_base[7] = new SqlParameter("@SortId", v_para.ParaDescription["SortId",System.Data.ParameterDirection.Input].DataType);
		P_base[7].Direction = v_para.ParaDescription["SortId",System.Data.ParameterDirection.Input].IoType;
		P_base[7].Value = v_para.SortId;

		P_base[8] = new SqlParameter("@Status", v_para.ParaDescription["Status",System.Data.ParameterDirection.Input].DataType);
		P_base[8].Direction = v_para.ParaDescription["Status",System.Data.ParameterDirection.Input].IoType;
		P_base[8].Value = v_para.Status;

		if(_IsAdd) 
		{
			try
			{
            SqlParameter[] param = new SqlParameter[10];
				if (P_base.Length>0)
				{
					P_base.CopyTo(param, 1);
				}
				param[0] = new SqlParameter("@tradesysreturn",System.Data.SqlDbType.Int);
				param[0].Direction = ParameterDirection.ReturnValue;
                _dt = CSqlServerDataQueryAcess.Instance().Run("FTSP_2051", param, v_connection, v_transaction, ref _ht);
			}
			catch (Exception ex)
			{
				_IsSuccess = false;
				_ErrMessage = ex.Message;   
			}
		}
		else
		{
            SqlParameter[] param = new SqlParameter[10];
			if (P_base.Length>0)
			{
				P_base.CopyTo(param, 1);
			}
			param[0] = new SqlParameter("@tradesysreturn",System.Data.SqlDbType.Int);
			param[0].Direction = ParameterDirection.ReturnValue;

			try
			{
                _ht = CSqlServerDataEditAcess.Instance().Run("FTSP_2051", param, v_connection, v_transaction);
			}
			catch (Exception ex)
			{
				_IsSuccess = false;
				_ErrMessage = ex.Message;   
			}
		}

		CRunReturn _CRunReturn = new CRunReturn(_IsSuccess, _ErrMessage, _dt, _ht);
		if (_CRunReturn.IsSuccess == false)
		{
			if (v_transaction != null && v_transaction.Connection != null)
			{
				v_transaction.Rollback();
			}
		}
		return _CRunReturn;
		} 

		/// <summary>
		/// Entry point for FTSP_2053, with the same connection and transaction handling as the
		/// other wrappers.
		/// </summary>
		public CRunReturn Run(CPara_2053 v_para)
		{
			using (SqlConnection _conn = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
			{
				_conn.Open();
				SqlTransaction trans = _conn.BeginTransaction();
			CRunReturn _CRunReturn = Run(v_para,  _conn,  trans);
			if (_CRunReturn.IsSuccess)
			{
				trans.Commit();
			}
				return _CRunReturn;
			}
		} 

		/// <summary>
		/// Worker for FTSP_2053. It reads no EditMode, so _IsAdd stays false and every call goes
		/// through the edit accessor, leaving the returned DataTable empty.
		/// </summary>
		public CRunReturn Run(CPara_2053 v_para, SqlConnection v_connection, SqlTransaction v_transaction)
		{
		bool _IsAdd = false;
		DataTable _dt = new DataTable();
		Hashtable _ht = new Hashtable();
		bool _IsSuccess = true;
		string _ErrMessage = "";
		// Four arguments, all looked up as Input. The array sent has 5 slots, with @HSNo in
		// param[1] and @HSUnit in param[4].
		SqlParameter[]  P_base = new SqlParameter[4];
		P_base[0] = new SqlParameter("@HSNo", v_para.ParaDescription["HSNo",System.Data.ParameterDirection.Input].DataType);
		P_base[0].Direction = v_para.ParaDescription["HSNo",System.Data.ParameterDirection.Input].IoType;
		P_base[0].Value = v_para.HSNo;

		P_base[1] = new SqlParameter("@IsUser", v_para.ParaDescription["IsUser",System.Data.ParameterDirection.Input].DataType);
		P_base[1].Direction = v_para.ParaDescription["IsUser",System.Data.ParameterDirection.Input].IoType;
		P_base[1].Value = v_para.IsUser;

		P_base[2] = new SqlParameter("@HSName", v_para.ParaDescription["HSName",System.Data.ParameterDirection.Input].DataType);
		P_base[2].Direction = v_para.ParaDescription["HSName",System.Data.ParameterDirection.Input].IoType;
		P_base[2].Value = v_para.HSName;

		P_base[3] = new SqlParameter("@HSUnit", v_para.ParaDescription["HSUnit",System.Data.ParameterDirection.Input].DataType);
		P_base[3].Direction = v_para.ParaDescription["HSUnit",System.Data.ParameterDirection.Input].IoType;
		P_base[3].Value = v_para.HSUnit;

		if(_IsAdd) 
		{
			try
			{
            SqlParameter[] param = new SqlParameter[5];
				if (P_base.Length>0)
				{
					P_base.CopyTo(param, 1);
				}
				param[0] = new SqlParameter("@tradesysreturn",System.Data.SqlDbType.Int);
				param[0].Direction = ParameterDirection.ReturnValue;
                _dt = CSqlServerDataQueryAcess.Instance().Run("FTSP_2053", param, v_connection, v_transaction, ref _ht);
			}
			catch (Exception ex)
			{
				_IsSuccess = false;
				_ErrMessage = ex.Message;   
			}
		}
		else
		{
            SqlParameter[] param = new SqlParameter[5];
			if (P_base.Length>0)
			{
				P_base.CopyTo(param, 1);
			}
			param[0] = new SqlParameter("@tradesysreturn",System.Data.SqlDbType.Int);
			param[0].Direction = ParameterDirection.ReturnValue;

			try
			{
                // This is the call that runs for FTSP_2053; the Hashtable it returns becomes the
                // result's Hashtable.
                _ht = CSqlServerDataEditAcess.Instance().Run("FTSP_2053", param, v_connection, v_transaction);
			}
			catch (Exception ex)
			{
				_IsSuccess = false;
				_ErrMessage = ex.Message;   
			}
		}

		CRunReturn _CRunReturn = new CRunReturn(_IsSuccess, _ErrMessage, _dt, _ht);
		if (_CRunReturn.IsSuccess == false)
		{
			if (v_transaction != null && v_transaction.Connection != null)
			{
				v_transaction.Rollback();
			}
		}
		return _CRunReturn;
		} 

		/// <summary>
		/// Entry point for the CPara_2054 overload. It uses the same connection and transaction
		/// handling and delegates to the three-argument Run for that parameter type.
		/// </summary>
		public CRunReturn Run(CPara_2054 v_para)
		{
			using (SqlConnection _conn = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
			{
				_conn.Open();
				SqlTransaction trans = _conn.BeginTransaction();
			// Overload resolution picks the Run taking a CPara_2054 plus a connection and
			// transaction, based on the compile-time type of v_para.
			CRunReturn _CRunReturn = Run(v_para,  _conn,  trans);
			if (_CRunReturn.IsSuccess)
			{
				trans.Commit();
			}
				return _CRunReturn;
			}
		} 

	}
}
