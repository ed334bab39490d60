/*
 * Wraps stored procedures FTSP_200065 to FTSP_200091 as overloads of CBill.Run, one overload per
 * parameter class. The overloads that take a connection and a transaction build SqlParameters
 * whose type and direction come from the parameter object's ParaDescription. They put a
 * return-value parameter in slot 0 and call either the query accessor, which yields a DataTable
 * plus a Hashtable, or the edit accessor, which yields only a Hashtable. They never commit: on
 * failure they roll back the given transaction and report the exception message in CRunReturn. The
 * single-argument overloads open their own connection and transaction, delegate, and commit only
 * when the result reports success.
 */
namespace PelteVio.Bill
{
using System;
using System.Collections;
using System.Data;
using System.Data.SqlClient;
using EvlaRa.WebAppPlat;
using EvlaRa.DataLib;
using DataComponent.SqlServer;

public partial class CBill
{
   //外协开票
   public CRunReturn Run(CPara_200065 v_para,SqlConnection v_connection,SqlTransaction v_transaction)
   {
       // Chooses between the query accessor and the edit accessor below; it is set from EditMode
       // just after.
       bool IsSearch = false;
       // Starts as an empty table so the edit path and the failure path still hand CRunReturn a
       // table object rather than null.
       DataTable _dt = new DataTable();
       Hashtable _retHashTable = new Hashtable();
       bool _isSuccess = true;
       String _strError = "";

       // Holds the procedure's own parameters in declaration order; the array is later shifted one
       // slot right to make room for the return value.
       SqlParameter[] v_dataParameter = new SqlParameter[5];
       // EditMode 0 selects the query path, which returns rows in _dt; any other value, such as 1,
       // goes through the edit accessor, and _dt stays the empty table created above.
       if (v_para.EditMode == 0)
	    {
            IsSearch = true;
        }
       // Each parameter takes its SqlDbType from the DataType and its Direction from the IoType of
       // the ParaDescription entry found by name and direction, so types live in the parameter
       // object, not here.
       v_dataParameter[0] = new SqlParameter("@EditMode",v_para.ParaDescription["EditMode", ParameterDirection.Input].DataType);
       v_dataParameter[0].Direction = v_para.ParaDescription["EditMode", ParameterDirection.Input].IoType;
       v_dataParameter[0].Value = v_para.EditMode;

       // ID is looked up as InputOutput, so the caller's value is sent and the procedure may hand
       // a different value back through the same parameter.
       v_dataParameter[1] = new SqlParameter("@ID",v_para.ParaDescription["ID", ParameterDirection.InputOutput].DataType);
       v_dataParameter[1].Direction = v_para.ParaDescription["ID", ParameterDirection.InputOutput].IoType;
       v_dataParameter[1].Value = v_para.ID;

       v_dataParameter[2] = new SqlParameter("@MainID",v_para.ParaDescription["MainID", ParameterDirection.Input].DataType);
       v_dataParameter[2].Direction = v_para.ParaDescription["MainID", ParameterDirection.Input].IoType;
       v_dataParameter[2].Value = v_para.MainID;

       v_dataParameter[3] = new SqlParameter("@ContractNo",v_para.ParaDescription["ContractNo", ParameterDirection.Input].DataType);
       v_dataParameter[3].Direction = v_para.ParaDescription["ContractNo", ParameterDirection.Input].IoType;
       v_dataParameter[3].Value = v_para.ContractNo;

       v_dataParameter[4] = new SqlParameter("@iTableID",v_para.ParaDescription["iTableID", ParameterDirection.Input].DataType);
       v_dataParameter[4].Direction = v_para.ParaDescription["iTableID", ParameterDirection.Input].IoType;
       v_dataParameter[4].Value = v_para.iTableID;

       if (IsSearch) 
		{ 
			try 
			{

				// Sized one larger than v_dataParameter (5 + 1 = 6) because slot 0 is reserved for
				// the return value; if the sizes disagree, CopyTo throws.
				SqlParameter[] oParms = new SqlParameter[ 6 ];
				if (v_dataParameter.Length > 0) 
				{
					// Copies the five data parameters into slots 1 to 5, leaving slot 0 free for
					// @tradesysreturn.
					v_dataParameter.CopyTo(oParms, 1);
				}
				// Captures the procedure's integer RETURN value; it is created after the copy so
				// the copy cannot overwrite it.
				oParms[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
				oParms[0].Direction = ParameterDirection.ReturnValue;

				// The query accessor fills and returns the result table and also takes
				// _retHashTable by ref, so output values can arrive alongside the rows.
				_dt = CSqlServerDataQueryAcess.Instance().Run("FTSP_200065", oParms, v_connection, v_transaction, ref _retHashTable);
			}
			catch(Exception v_error) 
			{
				// Any exception, whether from the accessor or from building the array inside this
				// try, becomes a failed result carrying only the message; the exception itself is
				// not rethrown.
				_isSuccess = false;
				_strError = v_error.Message;
			}
		}
		else 
		{
			// Same 6-slot layout as the query path: return value at 0, data parameters at 1 to 5.
			SqlParameter[] oParms = new SqlParameter[ 6 ];
			if (v_dataParameter.Length > 0) 
			{
				v_dataParameter.CopyTo(oParms, 1);
			}
			oParms[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
			oParms[0].Direction = ParameterDirection.ReturnValue;
			// Only the accessor call is inside this try; the array building above runs outside it,
			// so an exception there leaves the method uncaught.
			try 
			{
				// The edit accessor returns a new Hashtable in place of the empty one created
				// earlier, and leaves _dt untouched.
				_retHashTable = CSqlServerDataEditAcess.Instance().Run("FTSP_200065", oParms, v_connection, v_transaction);
			}
			catch(Exception v_error) 
			{
				_isSuccess = false;
				_strError = v_error.Message;
			}
		}
		// Bundles flag, message, table and hashtable into one result, so callers check IsSuccess
		// instead of catching exceptions.
		CRunReturn v_ret = new CRunReturn(_isSuccess, _strError, _dt, _retHashTable);

		 if (!v_ret.IsSuccess) 
		{
			// SqlTransaction.Connection is null once the transaction has been committed or rolled
			// back, so this check skips rolling back a transaction that is already finished or was
			// never given.
			if (v_transaction != null && v_transaction.Connection != null) 
			{
				// Rolls back the caller's transaction here, so a caller that shares one
				// transaction across several Run calls loses the earlier work in it as well.
				v_transaction.Rollback();
			}
		}
		return v_ret;
	}
    //查询发票信息
    public CRunReturn Run(CPara_200066 v_para)
	{
		// Opens a connection from the environment's current connection string; the using block
		// closes it on every exit, including after a failed run.
		using (SqlConnection v_connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr)) 
		{
			v_connection.Open();
			// The transaction spans only this one procedure call, so this overload is
			// self-contained and commits or discards its own work.
			SqlTransaction v_transaction = v_connection.BeginTransaction();
			// Delegates to the three-argument overload, which rolls the transaction back itself on
			// failure.
			CRunReturn v_ret = this.Run(v_para, v_connection, v_transaction);
			// Commits only on success; on failure the transaction was already rolled back inside
			// the delegate, so nothing more is done here.
			if (v_ret.IsSuccess) 
			{
				v_transaction.Commit();
			}
			// Returns from inside the using block; the connection is disposed after the return
			// value is computed.
			return v_ret;
		}
    }
    /// <summary>
    /// Runs FTSP_200066 on the caller's connection and transaction and never commits, leaving that
    /// to the caller or the wrapper above.
    /// </summary>
    public CRunReturn Run(CPara_200066 v_para, SqlConnection v_connection, SqlTransaction v_transaction)
	{
		// Fixed to true, so this procedure goes through the query accessor and its rows come back
		// in _dt.
		bool IsSearch = true;
		DataTable _dt = new DataTable();
		Hashtable _retHashTable = new Hashtable();
		bool _isSuccess = true;
		String _strError = "";
		SqlParameter[] v_dataParameter = new SqlParameter[3];
		v_dataParameter[0] = new SqlParameter("@BillID",v_para.ParaDescription["BillID", ParameterDirection.Input].DataType);
		v_dataParameter[0].Direction = v_para.ParaDescription["BillID", ParameterDirection.Input].IoType;
		v_dataParameter[0].Value = v_para.BillID;

		v_dataParameter[1] = new SqlParameter("@BillType",v_para.ParaDescription["BillType", ParameterDirection.Input].DataType);
		v_dataParameter[1].Direction = v_para.ParaDescription["BillType", ParameterDirection.Input].IoType;
		v_dataParameter[1].Value = v_para.BillType;

		// BillMemo is looked up as a ReturnValue entry and gets no Value, so it only carries data
		// out of the procedure.
		v_dataParameter[2] = new SqlParameter("@BillMemo",v_para.ParaDescription["BillMemo", ParameterDirection.ReturnValue].DataType);
		v_dataParameter[2].Direction = v_para.ParaDescription["BillMemo", ParameterDirection.ReturnValue].IoType;

		if (IsSearch) 
		{ 
			try 
			{

				// Three data parameters plus the return slot gives 4 entries; BillID lands at 1,
				// BillType at 2 and BillMemo at 3.
				SqlParameter[] oParms = new SqlParameter[ 4 ];
				if (v_dataParameter.Length > 0) 
				{
					v_dataParameter.CopyTo(oParms, 1);
				}
				oParms[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
				oParms[0].Direction = ParameterDirection.ReturnValue;

				// Runs FTSP_200066 with the result table in _dt and any out values collected in
				// _retHashTable.
				_dt = CSqlServerDataQueryAcess.Instance().Run("FTSP_200066", oParms, v_connection, v_transaction, ref _retHashTable);
			}
			catch(Exception v_error) 
			{
				_isSuccess = false;
				_strError = v_error.Message;
			}
		}
		else 
		{
			SqlParameter[] oParms = new SqlParameter[ 4 ];
			if (v_dataParameter.Length > 0) 
			{
				v_dataParameter.CopyTo(oParms, 1);
			}
			oParms[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
			oParms[0].Direction = ParameterDirection.ReturnValue;
			try 
			{
				_retHashTable = CSqlServerDataEditAcess.Instance().Run("FTSP_200066", oParms, v_connection, v_transaction);
			}
			catch(Exception v_error) 
			{
				_isSuccess = false;
				_strError = v_error.Message;
			}
		}
		CRunReturn v_ret = new CRunReturn(_isSuccess, _strError, _dt, _retHashTable);

		 if (!v_ret.IsSuccess) 
		{
			if (v_transaction != null && v_transaction.Connection != null) 
			{
				v_transaction.Rollback();
			}
		}
		return v_ret;
	}
    //供应商信息
    public CRunReturn Run(CPara_200068 v_para)
	{
		using (SqlConnection v_connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr)) 
		{
			v_connection.Open();
			SqlTransaction v_transaction = v_connection.BeginTransaction();
			CRunReturn v_ret = this.Run(v_para, v_connection, v_transaction);
			if (v_ret.IsSuccess) 
			{
				v_transaction.Commit();
			}
			return v_ret;
		}
    }
    /// <summary>
    /// Runs FTSP_200068 within the caller's transaction: two inputs and two values read back, via
    /// the query accessor.
    /// </summary>
    public CRunReturn Run(CPara_200068 v_para, SqlConnection v_connection, SqlTransaction v_transaction)
	{
		// Fixed to true, so the query accessor is used.
		bool IsSearch = true;
		DataTable _dt = new DataTable();
		Hashtable _retHashTable = new Hashtable();
		bool _isSuccess = true;
		String _strError = "";
		SqlParameter[] v_dataParameter = new SqlParameter[4];
		v_dataParameter[0] = new SqlParameter("@BillID",v_para.ParaDescription["BillID", ParameterDirection.Input].DataType);
		v_dataParameter[0].Direction = v_para.ParaDescription["BillID", ParameterDirection.Input].IoType;
		v_dataParameter[0].Value = v_para.BillID;

		v_dataParameter[1] = new SqlParameter("@SupplyID",v_para.ParaDescription["SupplyID", ParameterDirection.Input].DataType);
		v_dataParameter[1].Direction = v_para.ParaDescription["SupplyID", ParameterDirection.Input].IoType;
		v_dataParameter[1].Value = v_para.SupplyID;

		// InvoicePrice and TotalAmount below get only a type and a direction, with no Value,
		// because both are produced by the procedure.
		v_dataParameter[2] = new SqlParameter("@InvoicePrice",v_para.ParaDescription["InvoicePrice", ParameterDirection.ReturnValue].DataType);
		v_dataParameter[2].Direction = v_para.ParaDescription["InvoicePrice", ParameterDirection.ReturnValue].IoType;

		v_dataParameter[3] = new SqlParameter("@TotalAmount",v_para.ParaDescription["TotalAmount", ParameterDirection.ReturnValue].DataType);
		v_dataParameter[3].Direction = v_para.ParaDescription["TotalAmount", ParameterDirection.ReturnValue].IoType;

		if (IsSearch) 
		{ 
			try 
			{

				// Four data parameters plus the return slot: 5 entries, with BillID at 1, SupplyID
				// at 2, InvoicePrice at 3 and TotalAmount at 4.
				SqlParameter[] oParms = new SqlParameter[ 5 ];
				if (v_dataParameter.Length > 0) 
				{
					v_dataParameter.CopyTo(oParms, 1);
				}
				oParms[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
				oParms[0].Direction = ParameterDirection.ReturnValue;

				// Both the table and the hashtable may carry results; callers of this overload
				// read whichever FTSP_200068 fills.
				_dt = CSqlServerDataQueryAcess.Instance().Run("FTSP_200068", oParms, v_connection, v_transaction, ref _retHashTable);
			}
			catch(Exception v_error) 
			{
				_isSuccess = false;
				_strError = v_error.Message;
			}
		}
		else 
		{
			SqlParameter[] oParms = new SqlParameter[ 5 ];
			if (v_dataParameter.Length > 0) 
			{
				v_dataParameter.CopyTo(oParms, 1);
			}
			oParms[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
			oParms[0].Direction = ParameterDirection.ReturnValue;
			try 
			{
				_retHashTable = CSqlServerDataEditAcess.Instance().Run("FTSP_200068", oParms, v_connection, v_transaction);
			}
			catch(Exception v_error) 
			{
				_isSuccess = false;
				_strError = v_error.Message;
			}
		}
		CRunReturn v_ret = new CRunReturn(_isSuccess, _strError, _dt, _retHashTable);

		 if (!v_ret.IsSuccess) 
		{
			if (v_transaction != null && v_transaction.Connection != null) 
			{
				v_transaction.Rollback();
			}
		}
		return v_ret;
	}
    //外协客户
    public CRunReturn Run(CPara_200069 v_para)
	{
		using (SqlConnection v_connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr)) 
		{
			v_connection.Open();
			SqlTransaction v_transaction = v_connection.BeginTransaction();
			CRunReturn v_ret = this.Run(v_para, v_connection, v_transaction);
			if (v_ret.IsSuccess) 
			{
				v_transaction.Commit();
			}
			return v_ret;
		}
    }
    /// <summary>
    /// Runs FTSP_200069 within the caller's transaction; one input goes in, and two values come
    /// back.
    /// </summary>
    public CRunReturn Run(CPara_200069 v_para, SqlConnection v_connection, SqlTransaction v_transaction)
	{
		bool IsSearch = true;
		DataTable _dt = new DataTable();
		Hashtable _retHashTable = new Hashtable();
		bool _isSuccess = true;
		String _strError = "";
		SqlParameter[] v_dataParameter = new SqlParameter[3];
		v_dataParameter[0] = new SqlParameter("@BillID",v_para.ParaDescription["BillID", ParameterDirection.Input].DataType);
		v_dataParameter[0].Direction = v_para.ParaDescription["BillID", ParameterDirection.Input].IoType;
		v_dataParameter[0].Value = v_para.BillID;

		// SupplyID is looked up as a ReturnValue entry with no Value, unlike in the FTSP_200068
		// call above, where it is an input.
		v_dataParameter[1] = new SqlParameter("@SupplyID",v_para.ParaDescription["SupplyID", ParameterDirection.ReturnValue].DataType);
		v_dataParameter[1].Direction = v_para.ParaDescription["SupplyID", ParameterDirection.ReturnValue].IoType;

		v_dataParameter[2] = new SqlParameter("@SupplyName",v_para.ParaDescription["SupplyName", ParameterDirection.ReturnValue].DataType);
		v_dataParameter[2].Direction = v_para.ParaDescription["SupplyName", ParameterDirection.ReturnValue].IoType;

		if (IsSearch) 
		{ 
			try 
			{

				// Three data parameters plus the return slot: 4 entries.
				SqlParameter[] oParms = new SqlParameter[ 4 ];
				if (v_dataParameter.Length > 0) 
				{
					v_dataParameter.CopyTo(oParms, 1);
				}
				oParms[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
				oParms[0].Direction = ParameterDirection.ReturnValue;

				_dt = CSqlServerDataQueryAcess.Instance().Run("FTSP_200069", oParms, v_connection, v_transaction, ref _retHashTable);
			}
			catch(Exception v_error) 
			{
				_isSuccess = false;
				_strError = v_error.Message;
			}
		}
		else 
		{
			SqlParameter[] oParms = new SqlParameter[ 4 ];
			if (v_dataParameter.Length > 0) 
			{
				v_dataParameter.CopyTo(oParms, 1);
			}
			oParms[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
			oParms[0].Direction = ParameterDirection.ReturnValue;
			try 
			{
				_retHashTable = CSqlServerDataEditAcess.Instance().Run("FTSP_200069", oParms, v_connection, v_transaction);
			}
			catch(Exception v_error) 
			{
				_isSuccess = false;
				_strError = v_error.Message;
			}
		}
		CRunReturn v_ret = new CRunReturn(_isSuccess, _strError, _dt, _retHashTable);

		 if (!v_ret.IsSuccess) 
		{
			if (v_transaction != null && v_transaction.Connection != null) 
			{
				v_transaction.Rollback();
			}
		}
		return v_ret;
	}
    //验证合同单号是否存在
    public CRunReturn Run(CPara_200071 v_para)
	{
		using (SqlConnection v_connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr)) 
		{
			v_connection.Open();
			SqlTransaction v_transaction = v_connection.BeginTransaction();
			CRunReturn v_ret = this.Run(v_para, v_connection, v_transaction);
			if (v_ret.IsSuccess) 
			{
				v_transaction.Commit();
			}
			return v_ret;
		}
    }
    /// <summary>
    /// Runs FTSP_200071 with two inputs through the query accessor, within the caller's
    /// transaction.
    /// </summary>
    public CRunReturn Run(CPara_200071 v_para, SqlConnection v_connection, SqlTransaction v_transaction)
	{
		bool IsSearch = true;
		DataTable _dt = new DataTable();
		Hashtable _retHashTable = new Hashtable();
		bool _isSuccess = true;
		String _strError = "";
		// Only two inputs, so the combined array below has 3 entries: return value, BillID,
		// ContractID.
		SqlParameter[] v_dataParameter = new SqlParameter[2];
		v_dataParameter[0] = new SqlParameter("@BillID",v_para.ParaDescription["BillID", ParameterDirection.Input].DataType);
		v_dataParameter[0].Direction = v_para.ParaDescription["BillID", ParameterDirection.Input].IoType;
		v_dataParameter[0].Value = v_para.BillID;

		v_dataParameter[1] = new SqlParameter("@ContractID",v_para.ParaDescription["ContractID", ParameterDirection.Input].DataType);
		v_dataParameter[1].Direction = v_para.ParaDescription["ContractID", ParameterDirection.Input].IoType;
		v_dataParameter[1].Value = v_para.ContractID;

		if (IsSearch) 
		{ 
			try 
			{

				SqlParameter[] oParms = new SqlParameter[ 3 ];
				if (v_dataParameter.Length > 0) 
				{
					v_dataParameter.CopyTo(oParms, 1);
				}
				oParms[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
				oParms[0].Direction = ParameterDirection.ReturnValue;

				// Whatever FTSP_200071 selects arrives as rows in _dt; it has no parameter marked
				// for output besides the return value.
				_dt = CSqlServerDataQueryAcess.Instance().Run("FTSP_200071", oParms, v_connection, v_transaction, ref _retHashTable);
			}
			catch(Exception v_error) 
			{
				_isSuccess = false;
				_strError = v_error.Message;
			}
		}
		else 
		{
			SqlParameter[] oParms = new SqlParameter[ 3 ];
			if (v_dataParameter.Length > 0) 
			{
				v_dataParameter.CopyTo(oParms, 1);
			}
			oParms[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
			oParms[0].Direction = ParameterDirection.ReturnValue;
			try 
			{
				_retHashTable = CSqlServerDataEditAcess.Instance().Run("FTSP_200071", oParms, v_connection, v_transaction);
			}
			catch(Exception v_error) 
			{
				_isSuccess = false;
				_strError = v_error.Message;
			}
		}
		CRunReturn v_ret = new CRunReturn(_isSuccess, _strError, _dt, _retHashTable);

		 if (!v_ret.IsSuccess) 
		{
			if (v_transaction != null && v_transaction.Connection != null) 
			{
				v_transaction.Rollback();
			}
		}
		return v_ret;
	}
    /// <summary>
    /// Runs FTSP_200072 in its own connection and transaction, committing only when the
    /// three-argument overload reports success.
    /// </summary>
    public CRunReturn Run(CPara_200072 v_para)
	{
		using (SqlConnection v_connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr)) 
		{
			v_connection.Open();
			SqlTransaction v_transaction = v_connection.BeginTransaction();
			CRunReturn v_ret = this.Run(v_para, v_connection, v_transaction);
			if (v_ret.IsSuccess) 
			{
				v_transaction.Commit();
			}
			return v_ret;
		}
    }
    /// <summary>
    /// Runs FTSP_200072 with twelve size parameters through the query accessor, within the caller's
    /// transaction.
    /// </summary>
    public CRunReturn Run(CPara_200072 v_para, SqlConnection v_connection, SqlTransaction v_transaction)
	{
		// Fixed to true, so the query accessor is used.
		bool IsSearch = true;
		DataTable _dt = new DataTable();
		Hashtable _retHashTable = new Hashtable();
		bool _isSuccess = true;
		String _strError = "";
		// Three size inputs come first, then nine InputOutput values for the inner, middle and
		// outer length, width and height, in that order; the order must match the slots the
		// procedure binds by name.
		SqlParameter[] v_dataParameter = new SqlParameter[12];
		v_dataParameter[0] = new SqlParameter("@InnerSize",v_para.ParaDescription["InnerSize", ParameterDirection.Input].DataType);
		v_dataParameter[0].Direction = v_para.ParaDescription["InnerSize", ParameterDirection.Input].IoType;
		v_dataParameter[0].Value = v_para.InnerSize;

		v_dataParameter[1] = new SqlParameter("@MidSize",v_para.ParaDescription["MidSize", ParameterDirection.Input].DataType);
		v_dataParameter[1].Direction = v_para.ParaDescription["MidSize", ParameterDirection.Input].IoType;
		v_dataParameter[1].Value = v_para.MidSize;

		v_dataParameter[2] = new SqlParameter("@OuterSize",v_para.ParaDescription["OuterSize", ParameterDirection.Input].DataType);
		v_dataParameter[2].Direction = v_para.ParaDescription["OuterSize", ParameterDirection.Input].IoType;
		v_dataParameter[2].Value = v_para.OuterSize;

		// This and the following eight parameters are InputOutput, so each value sent in may be
		// replaced by one the procedure computes.
		v_dataParameter[3] = new SqlParameter("@Innerlen",v_para.ParaDescription["Innerlen", ParameterDirection.InputOutput].DataType);
		v_dataParameter[3].Direction = v_para.ParaDescription["Innerlen", ParameterDirection.InputOutput].IoType;
		v_dataParameter[3].Value = v_para.Innerlen;

		v_dataParameter[4] = new SqlParameter("@InnerWid",v_para.ParaDescription["InnerWid", ParameterDirection.InputOutput].DataType);
		v_dataParameter[4].Direction = v_para.ParaDescription["InnerWid", ParameterDirection.InputOutput].IoType;
		v_dataParameter[4].Value = v_para.InnerWid;

		v_dataParameter[5] = new SqlParameter("@InnerHght",v_para.ParaDescription["InnerHght", ParameterDirection.InputOutput].DataType);
		v_dataParameter[5].Direction = v_para.ParaDescription["InnerHght", ParameterDirection.InputOutput].IoType;
		v_dataParameter[5].Value = v_para.InnerHght;

		v_dataParameter[6] = new SqlParameter("@MidLen",v_para.ParaDescription["MidLen", ParameterDirection.InputOutput].DataType);
		v_dataParameter[6].Direction = v_para.ParaDescription["MidLen", ParameterDirection.InputOutput].IoType;
		v_dataParameter[6].Value = v_para.MidLen;

		v_dataParameter[7] = new SqlParameter("@MidWid",v_para.ParaDescription["MidWid", ParameterDirection.InputOutput].DataType);
		v_dataParameter[7].Direction = v_para.ParaDescription["MidWid", ParameterDirection.InputOutput].IoType;
		v_dataParameter[7].Value = v_para.MidWid;

		v_dataParameter[8] = new SqlParameter("@MidHght",v_para.ParaDescription["MidHght", ParameterDirection.InputOutput].DataType);
		v_dataParameter[8].Direction = v_para.ParaDescription["MidHght", ParameterDirection.InputOutput].IoType;
		v_dataParameter[8].Value = v_para.MidHght;

		v_dataParameter[9] = new SqlParameter("@OuterLen",v_para.ParaDescription["OuterLen", ParameterDirection.InputOutput].DataType);
		v_dataParameter[9].Direction = v_para.ParaDescription["OuterLen", ParameterDirection.InputOutput].IoType;
		v_dataParameter[9].Value = v_para.OuterLen;

		v_dataParameter[10] = new SqlParameter("@OuterWid",v_para.ParaDescription["OuterWid", ParameterDirection.InputOutput].DataType);
		v_dataParameter[10].Direction = v_para.ParaDescription["OuterWid", ParameterDirection.InputOutput].IoType;
		v_dataParameter[10].Value = v_para.OuterWid;

		v_dataParameter[11] = new SqlParameter("@OuterHght",v_para.ParaDescription["OuterHght", ParameterDirection.InputOutput].DataType);
		v_dataParameter[11].Direction = v_para.ParaDescription["OuterHght", ParameterDirection.InputOutput].IoType;
		v_dataParameter[11].Value = v_para.OuterHght;

		if (IsSearch) 
		{ 
			try 
			{

				// Twelve data parameters plus the return slot: 13 entries, with InnerSize at 1 and
				// OuterHght at 12.
				SqlParameter[] oParms = new SqlParameter[ 13 ];
				if (v_dataParameter.Length > 0) 
				{
					v_dataParameter.CopyTo(oParms, 1);
				}
				oParms[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
				oParms[0].Direction = ParameterDirection.ReturnValue;

				// Results of FTSP_200072 come back both as rows in _dt and through the InputOutput
				// parameters.
				_dt = CSqlServerDataQueryAcess.Instance().Run("FTSP_200072", oParms, v_connection, v_transaction, ref _retHashTable);
			}
			catch(Exception v_error) 
			{
				_isSuccess = false;
				_strError = v_error.Message;
			}
		}
		else 
		{
			SqlParameter[] oParms = new SqlParameter[ 13 ];
			if (v_dataParameter.Length > 0) 
			{
				v_dataParameter.CopyTo(oParms, 1);
			}
			oParms[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
			oParms[0].Direction = ParameterDirection.ReturnValue;
			try 
			{
				_retHashTable = CSqlServerDataEditAcess.Instance().Run("FTSP_200072", oParms, v_connection, v_transaction);
			}
			catch(Exception v_error) 
			{
				_isSuccess = false;
				_strError = v_error.Message;
			}
		}
		CRunReturn v_ret = new CRunReturn(_isSuccess, _strError, _dt, _retHashTable);

		 if (!v_ret.IsSuccess) 
		{
			if (v_transaction != null && v_transaction.Connection != null) 
			{
				v_transaction.Rollback();
			}
		}
		return v_ret;
	}
    //验证报关单是否存在
    public CRunReturn Run(CPara_200073 v_para)
	{
		using (SqlConnection v_connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr)) 
		{
			v_connection.Open();
			SqlTransaction v_transaction = v_connection.BeginTransaction();
			CRunReturn v_ret = this.Run(v_para, v_connection, v_transaction);
			if (v_ret.IsSuccess) 
			{
				v_transaction.Commit();
			}
			return v_ret;
		}
    }
    /// <summary>
    /// Runs FTSP_200073 within the caller's transaction; DeclareID and ContractType go in, and IDs
    /// comes back.
    /// </summary>
    public CRunReturn Run(CPara_200073 v_para, SqlConnection v_connection, SqlTransaction v_transaction)
	{
		// Fixed to true, so the query accessor is used.
		bool IsSearch = true;
		DataTable _dt = new DataTable();
		Hashtable _retHashTable = new Hashtable();
		bool _isSuccess = true;
		String _strError = "";
		SqlParameter[] v_dataParameter = new SqlParameter[3];
		v_dataParameter[0] = new SqlParameter("@DeclareID",v_para.ParaDescription["DeclareID", ParameterDirection.Input].DataType);
		v_dataParameter[0].Direction = v_para.ParaDescription["DeclareID", ParameterDirection.Input].IoType;
		v_dataParameter[0].Value = v_para.DeclareID;

		// IDs sits between the two inputs in the array and gets no Value; only its type and
		// direction come from ParaDescription.
		v_dataParameter[1] = new SqlParameter("@IDs",v_para.ParaDescription["IDs", ParameterDirection.ReturnValue].DataType);
		v_dataParameter[1].Direction = v_para.ParaDescription["IDs", ParameterDirection.ReturnValue].IoType;

		v_dataParameter[2] = new SqlParameter("@ContractType",v_para.ParaDescription["ContractType", ParameterDirection.Input].DataType);
		v_dataParameter[2].Direction = v_para.ParaDescription["ContractType", ParameterDirection.Input].IoType;
		v_dataParameter[2].Value = v_para.ContractType;

		if (IsSearch) 
		{ 
			try 
			{

				// Three data parameters plus the return slot: 4 entries, with DeclareID at 1, IDs
				// at 2 and ContractType at 3.
				SqlParameter[] oParms = new SqlParameter[ 4 ];
				if (v_dataParameter.Length > 0) 
				{
					v_dataParameter.CopyTo(oParms, 1);
				}
				oParms[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
				oParms[0].Direction = ParameterDirection.ReturnValue;

				_dt = CSqlServerDataQueryAcess.Instance().Run("FTSP_200073", oParms, v_connection, v_transaction, ref _retHashTable);
			}
			catch(Exception v_error) 
			{
				_isSuccess = false;
				_strError = v_error.Message;
			}
		}
		else 
		{
			SqlParameter[] oParms = new SqlParameter[ 4 ];
			if (v_dataParameter.Length > 0) 
			{
				v_dataParameter.CopyTo(oParms, 1);
			}
			oParms[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
			oParms[0].Direction = ParameterDirection.ReturnValue;
			try 
			{
				_retHashTable = CSqlServerDataEditAcess.Instance().Run("FTSP_200073", oParms, v_connection, v_transaction);
			}
			catch(Exception v_error) 
			{
				_isSuccess = false;
				_strError = v_error.Message;
			}
		}
		CRunReturn v_ret = new CRunReturn(_isSuccess, _strError, _dt, _retHashTable);

		 if (!v_ret.IsSuccess) 
		{
			if (v_transaction != null && v_transaction.Connection != null) 
			{
				v_transaction.Rollback();
			}
		}
		return v_ret;
	}
    //查询发票金额
    public CRunReturn Run(CPara_200075 v_para)
	{
		// Opens its own connection for FTSP_200075 and commits only if the three-argument overload
		// succeeds.
		using (SqlConnection v_connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr)) 
		{
			v_connection.Open();
			SqlTransaction v_transaction = v_connection.BeginTransaction();
			CRunReturn v_ret = this.Run(v_para, v_connection, v_transaction);
			if (v_ret.IsSuccess) 
			{
				v_transaction.Commit();
			}
			return v_ret;
		}
    }
    /// <summary>
    /// Runs FTSP_200075 within the caller's transaction through the edit accessor, so callers get
    /// no rows, only the hashtable.
    /// </summary>
    public CRunReturn Run(CPara_200075 v_para, SqlConnection v_connection, SqlTransaction v_transaction)
	{
		// Fixed to false, unlike the overloads above, so the edit accessor is used and _dt stays
		// the empty table created next.
		bool IsSearch = false;
		DataTable _dt = new DataTable();
		Hashtable _retHashTable = new Hashtable();
		bool _isSuccess = true;
		String _strError = "";
		SqlParameter[] v_dataParameter = new SqlParameter[2];
		// IDList is passed through as a single value whose type comes from ParaDescription; this
		// method does not split or check it.
		v_dataParameter[0] = new SqlParameter("@IDList",v_para.ParaDescription["IDList", ParameterDirection.Input].DataType);
		v_dataParameter[0].Direction = v_para.ParaDescription["IDList", ParameterDirection.Input].IoType;
		v_dataParameter[0].Value = v_para.IDList;

		// NoticeMoney gets no Value and carries the amount out of the procedure.
		v_dataParameter[1] = new SqlParameter("@NoticeMoney",v_para.ParaDescription["NoticeMoney", ParameterDirection.ReturnValue].DataType);
		v_dataParameter[1].Direction = v_para.ParaDescription["NoticeMoney", ParameterDirection.ReturnValue].IoType;

		if (IsSearch) 
		{ 
			try 
			{

				SqlParameter[] oParms = new SqlParameter[ 3 ];
				if (v_dataParameter.Length > 0) 
				{
					v_dataParameter.CopyTo(oParms, 1);
				}
				oParms[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
				oParms[0].Direction = ParameterDirection.ReturnValue;

				_dt = CSqlServerDataQueryAcess.Instance().Run("FTSP_200075", oParms, v_connection, v_transaction, ref _retHashTable);
			}
			catch(Exception v_error) 
			{
				_isSuccess = false;
				_strError = v_error.Message;
			}
		}
		else 
		{
			// Two data parameters plus the return slot: 3 entries; this array is built outside the
			// try below.
			SqlParameter[] oParms = new SqlParameter[ 3 ];
			if (v_dataParameter.Length > 0) 
			{
				v_dataParameter.CopyTo(oParms, 1);
			}
			oParms[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
			oParms[0].Direction = ParameterDirection.ReturnValue;
			try 
			{
				// The edit accessor's Hashtable replaces the empty one and is the only channel for
				// NoticeMoney and other values returned by FTSP_200075.
				_retHashTable = CSqlServerDataEditAcess.Instance().Run("FTSP_200075", oParms, v_connection, v_transaction);
			}
			catch(Exception v_error) 
			{
				_isSuccess = false;
				_strError = v_error.Message;
			}
		}
		// On success the result holds an empty table and the edit accessor's hashtable.
		CRunReturn v_ret = new CRunReturn(_isSuccess, _strError, _dt, _retHashTable);

		 // On failure the caller's transaction is rolled back before the result is returned.
		 if (!v_ret.IsSuccess) 
		{
			if (v_transaction != null && v_transaction.Connection != null) 
			{
				v_transaction.Rollback();
			}
		}
		return v_ret;
	}
    //调入合同发票信息
    public CRunReturn Run(CPara_200091 v_para)
	{
		// Wraps the FTSP_200091 call in a connection of its own, opened from the environment's
		// current connection string.
		using (SqlConnection v_connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr)) 
		{
			v_connection.Open();
			// Begins a transaction owned by this wrapper; it is the only place that commits it.
			SqlTransaction v_transaction = v_connection.BeginTransaction();
			// Overload resolution picks the three-argument Run that takes CPara_200091, passing
			// this wrapper's connection and transaction.
			CRunReturn v_ret = this.Run(v_para, v_connection, v_transaction);
			if (v_ret.IsSuccess) 
			{
				// A failed run is not committed; the three-argument overload is expected to have
				// rolled the transaction back, and disposing the connection ends it.
				v_transaction.Commit();
			}
			return v_ret;
		}
    }
}
}
