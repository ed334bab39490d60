/*
 * Runs stored routines for several parameter classes and returns each outcome as a CRunReturn.
 * Each three-argument Run copies the fields of its parameter object into SqlParameters, taking
 * every type and direction from the object's ParaDescription. It puts an integer return-value slot
 * in front of them and calls either the query access class, which yields a DataTable, or the edit
 * access class, which yields a Hashtable. Exceptions from that call become a failed result, and
 * the caller's transaction is rolled back. The one-argument overloads open a connection and
 * transaction of their own, delegate to the three-argument form, and commit only when it reports
 * success.
 */
using System;
using System.Collections.Generic;
using System.Data;

namespace PelteVio.Public//数据存储库名.文件夹
{

	/// <summary>
	/// CPublic summary:查询层代码声明；
	/// </summary>
	public partial class CPublic
	{

	#region CPara_250121
		/// <summary>
		/// 用户原型流:搬用template001下的函数原型
		/// </summary>
		public EvlaRa.DataLib.CRunReturn Run(PelteVio.Public.CPara_250121 v_para, System.Data.SqlClient.SqlConnection v_connection, System.Data.SqlClient.SqlTransaction v_transaction)
		{
			// Chooses the path below: true sends the call through the query access class and
			// returns rows, while false sends it through the edit access class.
			bool _bQuery = false;
			// Starts empty and is replaced only on the query path, so an edit result carries an
			// empty table rather than null.
			System.Data.DataTable _dataTable = new System.Data.DataTable();
			// Holds values handed back by the access layer; the query path passes it by ref, and
			// the edit path swaps it for the table it returns.
			System.Collections.Hashtable _ht = new System.Collections.Hashtable();
			// These stay true and empty unless an access call throws; a catch block below is the
			// only place that changes them.
			bool _success = true;
			string _errInfo = "";
			
			// One slot per field of CPara_250121, filled at indexes 0 to 10 in the order below; if
			// this count changes, the 12-slot arrays built later must change with it.
			System.Data.SqlClient.SqlParameter[] _parameters = new System.Data.SqlClient.SqlParameter[11];
			// EditMode 0 selects the query path; every other value, negative ones included, goes
			// through the edit access class.
			if (v_para.EditMode == 0)
			{
				_bQuery = true;
			}
			
// The SQL type comes from ParaDescription, looked up by field name and an expected direction; the
// Direction actually set is whatever IoType holds, not the direction used as the lookup key.
_parameters[0] = new System.Data.SqlClient.SqlParameter("@EditMode",v_para.ParaDescription["EditMode", ParameterDirection.Input].DataType);
_parameters[0].Direction = v_para.ParaDescription["EditMode", ParameterDirection.Input].IoType;
_parameters[0].Value = v_para.EditMode;
// ID is the one field looked up as InputOutput, so a value the routine writes back can come out
// through this parameter object.
_parameters[1] = new System.Data.SqlClient.SqlParameter("@ID",v_para.ParaDescription["ID", ParameterDirection.InputOutput].DataType);
_parameters[1].Direction = v_para.ParaDescription["ID", ParameterDirection.InputOutput].IoType;
_parameters[1].Value = v_para.ID;
_parameters[2] = new System.Data.SqlClient.SqlParameter("@KindID",v_para.ParaDescription["KindID", ParameterDirection.Input].DataType);
_parameters[2].Direction = v_para.ParaDescription["KindID", ParameterDirection.Input].IoType;
_parameters[2].Value = v_para.KindID;
_parameters[3] = new System.Data.SqlClient.SqlParameter("@SchemID",v_para.ParaDescription["SchemID", ParameterDirection.Input].DataType);
_parameters[3].Direction = v_para.ParaDescription["SchemID", ParameterDirection.Input].IoType;
_parameters[3].Value = v_para.SchemID;
_parameters[4] = new System.Data.SqlClient.SqlParameter("@TableType",v_para.ParaDescription["TableType", ParameterDirection.Input].DataType);
_parameters[4].Direction = v_para.ParaDescription["TableType", ParameterDirection.Input].IoType;
_parameters[4].Value = v_para.TableType;
_parameters[5] = new System.Data.SqlClient.SqlParameter("@RowNo",v_para.ParaDescription["RowNo", ParameterDirection.Input].DataType);
_parameters[5].Direction = v_para.ParaDescription["RowNo", ParameterDirection.Input].IoType;
_parameters[5].Value = v_para.RowNo;
_parameters[6] = new System.Data.SqlClient.SqlParameter("@ColumnNo",v_para.ParaDescription["ColumnNo", ParameterDirection.Input].DataType);
_parameters[6].Direction = v_para.ParaDescription["ColumnNo", ParameterDirection.Input].IoType;
_parameters[6].Value = v_para.ColumnNo;
_parameters[7] = new System.Data.SqlClient.SqlParameter("@DestFieldName",v_para.ParaDescription["DestFieldName", ParameterDirection.Input].DataType);
_parameters[7].Direction = v_para.ParaDescription["DestFieldName", ParameterDirection.Input].IoType;
_parameters[7].Value = v_para.DestFieldName;
_parameters[8] = new System.Data.SqlClient.SqlParameter("@DestFieldCName",v_para.ParaDescription["DestFieldCName", ParameterDirection.Input].DataType);
_parameters[8].Direction = v_para.ParaDescription["DestFieldCName", ParameterDirection.Input].IoType;
_parameters[8].Value = v_para.DestFieldCName;
_parameters[9] = new System.Data.SqlClient.SqlParameter("@SortID",v_para.ParaDescription["SortID", ParameterDirection.Input].DataType);
_parameters[9].Direction = v_para.ParaDescription["SortID", ParameterDirection.Input].IoType;
_parameters[9].Value = v_para.SortID;
// Index 10 is the last slot of the 11-element array; adding a field means growing the array and
// both return-value arrays.
_parameters[10] = new System.Data.SqlClient.SqlParameter("@Status",v_para.ParaDescription["Status", ParameterDirection.Input].DataType);
_parameters[10].Direction = v_para.ParaDescription["Status", ParameterDirection.Input].IoType;
_parameters[10].Value = v_para.Status;
			
			// Both branches build the same parameter list and differ only in which access class
			// runs it and which result slot it fills.
			if(_bQuery)
			{
				try
				{
					// Length is the field count plus one: the return-value slot takes index 0 and
					// CopyTo at offset 1 shifts the fields, so @EditMode lands at 1 and @Status at
					// 11.
					System.Data.SqlClient.SqlParameter[] _parametersWithReturn = new System.Data.SqlClient.SqlParameter[12];
					// Here the length is always 11, so the copy always runs; the check only
					// matters for a parameter class with no fields.
					if (_parameters.Length > 0)
					{
						_parameters.CopyTo(_parametersWithReturn, 1);
					}
					// A ReturnValue parameter sends nothing; it receives the integer the routine
					// returns, which SqlClient stores back into this object.
					_parametersWithReturn[0] = new System.Data.SqlClient.SqlParameter("@tradesysreturn", System.Data.SqlDbType.Int);
					_parametersWithReturn[0].Direction = ParameterDirection.ReturnValue;
					
					// The query access class returns the rows as a DataTable and gets _ht by ref,
					// so whatever it stores there reaches the result alongside the table.
					_dataTable = DataComponent.SqlServer.CSqlServerDataQueryAcess.Instance().Run("FTSP_250121", _parametersWithReturn, v_connection, v_transaction, ref _ht);
				}
				catch(System.Exception exp)
				{
					// Any exception becomes a failed result instead of propagating; only its
					// Message survives, so the exception type and stack trace are lost here.
					_success = false;
					_errInfo = exp.Message;
				}
			}
			else
			{
				// On the edit path the array is built outside the try, so an exception while
				// building it would propagate instead of becoming a failed result.
				System.Data.SqlClient.SqlParameter[] _parametersWithReturn = new System.Data.SqlClient.SqlParameter[12];
				if (_parameters.Length>0)
				{
					_parameters.CopyTo(_parametersWithReturn, 1);
				}
				_parametersWithReturn[0] = new System.Data.SqlClient.SqlParameter("@tradesysreturn", System.Data.SqlDbType.Int);
				_parametersWithReturn[0].Direction = ParameterDirection.ReturnValue;
				
				try
				{
					// The edit access class returns its own Hashtable, which replaces the empty
					// one; _dataTable stays empty on this path.
					_ht = DataComponent.SqlServer.CSqlServerDataEditAcess.Instance().Run("FTSP_250121", _parametersWithReturn, v_connection, v_transaction);
				}
				catch(System.Exception exp)
				{
					_success = false;
					_errInfo = exp.Message;
				}
			}
			// Callers read IsSuccess first; on failure the table and hashtable are the ones
			// created at the top, plus anything the access class placed in _ht by ref before it
			// threw.
			EvlaRa.DataLib.CRunReturn _result = new EvlaRa.DataLib.CRunReturn(_success, _errInfo, _dataTable, _ht);
			// SqlTransaction.Connection becomes null once the transaction is committed or rolled
			// back, so this skips one already finished; otherwise a failure undoes all earlier
			// work in the caller's transaction, not just this call.
			if (!_result.IsSuccess && v_transaction != null && v_transaction.Connection != null)
			{
				v_transaction.Rollback();
			}
			return _result;
		}
	#endregion
	#region CPara_250124
		/// <summary>
		/// 请求驱动:简单请求
		/// </summary>
		public EvlaRa.DataLib.CRunReturn Run(PelteVio.Public.CPara_250124 v_para)
		{
			// Opens a fresh connection from the environment's current connection string; the using
			// block disposes it on return or on an exception.
			using (System.Data.SqlClient.SqlConnection connection = new System.Data.SqlClient.SqlConnection(EvlaRa.WebAppPlat.CEnvironment.Instance().CurrentConnectionStr))
			{
				connection.Open();
				// One transaction per call: the three-argument overload rolls it back itself on
				// failure, so this wrapper only has to commit.
				System.Data.SqlClient.SqlTransaction transaction = connection.BeginTransaction();
				EvlaRa.DataLib.CRunReturn _result = Run(v_para, connection, transaction);
				if (_result.IsSuccess)
				{
					// Reached only on success; after a failure the transaction has already been
					// rolled back and is left alone here.
					transaction.Commit();
				}
				// Returning inside the using block closes the connection after the result is
				// taken, and the result no longer depends on the connection.
				return _result;
			}
		}

		/// <summary>
		/// 请求驱动:简单请求
		/// </summary>
		public EvlaRa.DataLib.CRunReturn Run(PelteVio.Public.CPara_250124 v_para, System.Data.SqlClient.SqlConnection v_connection, System.Data.SqlClient.SqlTransaction v_transaction)
		{
			// As in the other overloads, EditMode decides below whether rows or edit results come
			// back.
			bool _bQuery = false;
			System.Data.DataTable _dataTable = new System.Data.DataTable();
			System.Collections.Hashtable _ht = new System.Collections.Hashtable();
			bool _success = true;
			string _errInfo = "";
			
			// Twelve fields of CPara_250124 fill indexes 0 to 11; the matching arrays with the
			// return slot hold 13.
			System.Data.SqlClient.SqlParameter[] _parameters = new System.Data.SqlClient.SqlParameter[12];
			if (v_para.EditMode == 0)
			{
				_bQuery = true;
			}
			
_parameters[0] = new System.Data.SqlClient.SqlParameter("@EditMode",v_para.ParaDescription["EditMode", ParameterDirection.Input].DataType);
_parameters[0].Direction = v_para.ParaDescription["EditMode", ParameterDirection.Input].IoType;
_parameters[0].Value = v_para.EditMode;
// ID is again looked up as InputOutput, so the routine can write a value back into it.
_parameters[1] = new System.Data.SqlClient.SqlParameter("@ID",v_para.ParaDescription["ID", ParameterDirection.InputOutput].DataType);
_parameters[1].Direction = v_para.ParaDescription["ID", ParameterDirection.InputOutput].IoType;
_parameters[1].Value = v_para.ID;
_parameters[2] = new System.Data.SqlClient.SqlParameter("@LogKind",v_para.ParaDescription["LogKind", ParameterDirection.Input].DataType);
_parameters[2].Direction = v_para.ParaDescription["LogKind", ParameterDirection.Input].IoType;
_parameters[2].Value = v_para.LogKind;
_parameters[3] = new System.Data.SqlClient.SqlParameter("@OperatorType",v_para.ParaDescription["OperatorType", ParameterDirection.Input].DataType);
_parameters[3].Direction = v_para.ParaDescription["OperatorType", ParameterDirection.Input].IoType;
_parameters[3].Value = v_para.OperatorType;
_parameters[4] = new System.Data.SqlClient.SqlParameter("@FuncID",v_para.ParaDescription["FuncID", ParameterDirection.Input].DataType);
_parameters[4].Direction = v_para.ParaDescription["FuncID", ParameterDirection.Input].IoType;
_parameters[4].Value = v_para.FuncID;
_parameters[5] = new System.Data.SqlClient.SqlParameter("@BillID",v_para.ParaDescription["BillID", ParameterDirection.Input].DataType);
_parameters[5].Direction = v_para.ParaDescription["BillID", ParameterDirection.Input].IoType;
_parameters[5].Value = v_para.BillID;
_parameters[6] = new System.Data.SqlClient.SqlParameter("@RecID",v_para.ParaDescription["RecID", ParameterDirection.Input].DataType);
_parameters[6].Direction = v_para.ParaDescription["RecID", ParameterDirection.Input].IoType;
_parameters[6].Value = v_para.RecID;
// Field and parameter names keep the underscore as written; the name string is both the
// ParaDescription key and the SQL parameter name.
_parameters[7] = new System.Data.SqlClient.SqlParameter("@Log_Info",v_para.ParaDescription["Log_Info", ParameterDirection.Input].DataType);
_parameters[7].Direction = v_para.ParaDescription["Log_Info", ParameterDirection.Input].IoType;
_parameters[7].Value = v_para.Log_Info;
_parameters[8] = new System.Data.SqlClient.SqlParameter("@OpCode",v_para.ParaDescription["OpCode", ParameterDirection.Input].DataType);
_parameters[8].Direction = v_para.ParaDescription["OpCode", ParameterDirection.Input].IoType;
_parameters[8].Value = v_para.OpCode;
_parameters[9] = new System.Data.SqlClient.SqlParameter("@OpName",v_para.ParaDescription["OpName", ParameterDirection.Input].DataType);
_parameters[9].Direction = v_para.ParaDescription["OpName", ParameterDirection.Input].IoType;
_parameters[9].Value = v_para.OpName;
// UpdateTime is the only field whose value is adjusted before sending; type and direction still
// come from ParaDescription.
_parameters[10] = new System.Data.SqlClient.SqlParameter("@UpdateTime",v_para.ParaDescription["UpdateTime", ParameterDirection.Input].DataType);
_parameters[10].Direction = v_para.ParaDescription["UpdateTime", ParameterDirection.Input].IoType;
// A value that trims to empty, or that contains the sentinel date checked here, is sent as
// database NULL; for example "   " trims to "" and becomes DBNull.
if (v_para.UpdateTime.Trim() == "" || v_para.UpdateTime.Trim().IndexOf("1900-01-01") != -1)
{
 _parameters[10].Value = System.DBNull.Value;
}
else
{
 // Otherwise the original, untrimmed string is sent, so surrounding spaces reach the routine
 // unchanged.
 _parameters[10].Value = v_para.UpdateTime;
}
// SortID at index 11 is the last slot; the array size and the copy offset depend on this count.
_parameters[11] = new System.Data.SqlClient.SqlParameter("@SortID",v_para.ParaDescription["SortID", ParameterDirection.Input].DataType);
_parameters[11].Direction = v_para.ParaDescription["SortID", ParameterDirection.Input].IoType;
_parameters[11].Value = v_para.SortID;
			
			if(_bQuery)
			{
				try
				{
					// Thirteen slots: the return value at 0 and the twelve fields at 1 to 12 after
					// the shifted copy.
					System.Data.SqlClient.SqlParameter[] _parametersWithReturn = new System.Data.SqlClient.SqlParameter[13];
					if (_parameters.Length > 0)
					{
						_parameters.CopyTo(_parametersWithReturn, 1);
					}
					_parametersWithReturn[0] = new System.Data.SqlClient.SqlParameter("@tradesysreturn", System.Data.SqlDbType.Int);
					_parametersWithReturn[0].Direction = ParameterDirection.ReturnValue;
					
					// Same query call as the other overloads, aimed at FTSP_250124.
					_dataTable = DataComponent.SqlServer.CSqlServerDataQueryAcess.Instance().Run("FTSP_250124", _parametersWithReturn, v_connection, v_transaction, ref _ht);
				}
				catch(System.Exception exp)
				{
					_success = false;
					_errInfo = exp.Message;
				}
			}
			else
			{
				System.Data.SqlClient.SqlParameter[] _parametersWithReturn = new System.Data.SqlClient.SqlParameter[13];
				if (_parameters.Length>0)
				{
					_parameters.CopyTo(_parametersWithReturn, 1);
				}
				_parametersWithReturn[0] = new System.Data.SqlClient.SqlParameter("@tradesysreturn", System.Data.SqlDbType.Int);
				_parametersWithReturn[0].Direction = ParameterDirection.ReturnValue;
				
				try
				{
					// Same edit call, aimed at FTSP_250124; its Hashtable becomes the result's
					// second payload.
					_ht = DataComponent.SqlServer.CSqlServerDataEditAcess.Instance().Run("FTSP_250124", _parametersWithReturn, v_connection, v_transaction);
				}
				catch(System.Exception exp)
				{
					_success = false;
					_errInfo = exp.Message;
				}
			}
			EvlaRa.DataLib.CRunReturn _result = new EvlaRa.DataLib.CRunReturn(_success, _errInfo, _dataTable, _ht);
			// On failure the caller's transaction is rolled back here; the one-argument wrapper
			// then skips its commit.
			if (!_result.IsSuccess && v_transaction != null && v_transaction.Connection != null)
			{
				v_transaction.Rollback();
			}
			return _result;
		}
	#endregion
	#region CPara_250128
		/// <summary>
		/// 输入字段属性设计:字段属性 
		/// </summary>
		public EvlaRa.DataLib.CRunReturn Run(PelteVio.Public.CPara_250128 v_para)
		{
			// Wrapper for CPara_250128 with the same open, begin, delegate and commit-on-success
			// sequence.
			using (System.Data.SqlClient.SqlConnection connection = new System.Data.SqlClient.SqlConnection(EvlaRa.WebAppPlat.CEnvironment.Instance().CurrentConnectionStr))
			{
				connection.Open();
				System.Data.SqlClient.SqlTransaction transaction = connection.BeginTransaction();
				// The three-argument overload owns the rollback on failure, so no rollback is
				// needed in this wrapper.
				EvlaRa.DataLib.CRunReturn _result = Run(v_para, connection, transaction);
				if (_result.IsSuccess)
				{
					transaction.Commit();
				}
				return _result;
			}
		}

		/// <summary>
		/// 输入字段属性设计:字段属性 
		/// </summary>
		public EvlaRa.DataLib.CRunReturn Run(PelteVio.Public.CPara_250128 v_para, System.Data.SqlClient.SqlConnection v_connection, System.Data.SqlClient.SqlTransaction v_transaction)
		{
			bool _bQuery = false;
			System.Data.DataTable _dataTable = new System.Data.DataTable();
			System.Collections.Hashtable _ht = new System.Collections.Hashtable();
			bool _success = true;
			string _errInfo = "";
			
			// Nineteen fields of CPara_250128 fill indexes 0 to 18; the arrays with the return
			// slot hold 20.
			System.Data.SqlClient.SqlParameter[] _parameters = new System.Data.SqlClient.SqlParameter[19];
			if (v_para.EditMode == 0)
			{
				_bQuery = true;
			}
			
_parameters[0] = new System.Data.SqlClient.SqlParameter("@EditMode",v_para.ParaDescription["EditMode", ParameterDirection.Input].DataType);
_parameters[0].Direction = v_para.ParaDescription["EditMode", ParameterDirection.Input].IoType;
_parameters[0].Value = v_para.EditMode;
// As in the other overloads, ID is the one field fetched with InputOutput.
_parameters[1] = new System.Data.SqlClient.SqlParameter("@ID",v_para.ParaDescription["ID", ParameterDirection.InputOutput].DataType);
_parameters[1].Direction = v_para.ParaDescription["ID", ParameterDirection.InputOutput].IoType;
_parameters[1].Value = v_para.ID;
_parameters[2] = new System.Data.SqlClient.SqlParameter("@KindID",v_para.ParaDescription["KindID", ParameterDirection.Input].DataType);
_parameters[2].Direction = v_para.ParaDescription["KindID", ParameterDirection.Input].IoType;
_parameters[2].Value = v_para.KindID;
_parameters[3] = new System.Data.SqlClient.SqlParameter("@ModuleID",v_para.ParaDescription["ModuleID", ParameterDirection.Input].DataType);
_parameters[3].Direction = v_para.ParaDescription["ModuleID", ParameterDirection.Input].IoType;
_parameters[3].Value = v_para.ModuleID;
_parameters[4] = new System.Data.SqlClient.SqlParameter("@FormName",v_para.ParaDescription["FormName", ParameterDirection.Input].DataType);
_parameters[4].Direction = v_para.ParaDescription["FormName", ParameterDirection.Input].IoType;
_parameters[4].Value = v_para.FormName;
_parameters[5] = new System.Data.SqlClient.SqlParameter("@TableName",v_para.ParaDescription["TableName", ParameterDirection.Input].DataType);
_parameters[5].Direction = v_para.ParaDescription["TableName", ParameterDirection.Input].IoType;
_parameters[5].Value = v_para.TableName;
_parameters[6] = new System.Data.SqlClient.SqlParameter("@FieldName",v_para.ParaDescription["FieldName", ParameterDirection.Input].DataType);
_parameters[6].Direction = v_para.ParaDescription["FieldName", ParameterDirection.Input].IoType;
_parameters[6].Value = v_para.FieldName;
_parameters[7] = new System.Data.SqlClient.SqlParameter("@CalcFormula",v_para.ParaDescription["CalcFormula", ParameterDirection.Input].DataType);
_parameters[7].Direction = v_para.ParaDescription["CalcFormula", ParameterDirection.Input].IoType;
_parameters[7].Value = v_para.CalcFormula;
_parameters[8] = new System.Data.SqlClient.SqlParameter("@CalcFormulaEx",v_para.ParaDescription["CalcFormulaEx", ParameterDirection.Input].DataType);
_parameters[8].Direction = v_para.ParaDescription["CalcFormulaEx", ParameterDirection.Input].IoType;
_parameters[8].Value = v_para.CalcFormulaEx;
_parameters[9] = new System.Data.SqlClient.SqlParameter("@FieldIsStop",v_para.ParaDescription["FieldIsStop", ParameterDirection.Input].DataType);
_parameters[9].Direction = v_para.ParaDescription["FieldIsStop", ParameterDirection.Input].IoType;
_parameters[9].Value = v_para.FieldIsStop;
_parameters[10] = new System.Data.SqlClient.SqlParameter("@FieldSaveVerify",v_para.ParaDescription["FieldSaveVerify", ParameterDirection.Input].DataType);
_parameters[10].Direction = v_para.ParaDescription["FieldSaveVerify", ParameterDirection.Input].IoType;
_parameters[10].Value = v_para.FieldSaveVerify;
_parameters[11] = new System.Data.SqlClient.SqlParameter("@FieldReadOnly",v_para.ParaDescription["FieldReadOnly", ParameterDirection.Input].DataType);
_parameters[11].Direction = v_para.ParaDescription["FieldReadOnly", ParameterDirection.Input].IoType;
_parameters[11].Value = v_para.FieldReadOnly;
_parameters[12] = new System.Data.SqlClient.SqlParameter("@SortID",v_para.ParaDescription["SortID", ParameterDirection.Input].DataType);
_parameters[12].Direction = v_para.ParaDescription["SortID", ParameterDirection.Input].IoType;
_parameters[12].Value = v_para.SortID;
_parameters[13] = new System.Data.SqlClient.SqlParameter("@Status",v_para.ParaDescription["Status", ParameterDirection.Input].DataType);
_parameters[13].Direction = v_para.ParaDescription["Status", ParameterDirection.Input].IoType;
_parameters[13].Value = v_para.Status;
_parameters[14] = new System.Data.SqlClient.SqlParameter("@IsModified",v_para.ParaDescription["IsModified", ParameterDirection.Input].DataType);
_parameters[14].Direction = v_para.ParaDescription["IsModified", ParameterDirection.Input].IoType;
_parameters[14].Value = v_para.IsModified;
_parameters[15] = new System.Data.SqlClient.SqlParameter("@FinalPrecision",v_para.ParaDescription["FinalPrecision", ParameterDirection.Input].DataType);
_parameters[15].Direction = v_para.ParaDescription["FinalPrecision", ParameterDirection.Input].IoType;
_parameters[15].Value = v_para.FinalPrecision;
// UpdateSQL travels as an ordinary parameter value, typed by its ParaDescription entry like the
// other fields.
_parameters[16] = new System.Data.SqlClient.SqlParameter("@UpdateSQL",v_para.ParaDescription["UpdateSQL", ParameterDirection.Input].DataType);
_parameters[16].Direction = v_para.ParaDescription["UpdateSQL", ParameterDirection.Input].IoType;
_parameters[16].Value = v_para.UpdateSQL;
_parameters[17] = new System.Data.SqlClient.SqlParameter("@ReadOnly",v_para.ParaDescription["ReadOnly", ParameterDirection.Input].DataType);
_parameters[17].Direction = v_para.ParaDescription["ReadOnly", ParameterDirection.Input].IoType;
_parameters[17].Value = v_para.ReadOnly;
// AutoExec at index 18 is the last slot; growing the field list means resizing this array and both
// 20-slot arrays.
_parameters[18] = new System.Data.SqlClient.SqlParameter("@AutoExec",v_para.ParaDescription["AutoExec", ParameterDirection.Input].DataType);
_parameters[18].Direction = v_para.ParaDescription["AutoExec", ParameterDirection.Input].IoType;
_parameters[18].Value = v_para.AutoExec;
			
			if(_bQuery)
			{
				try
				{
					// Twenty slots: the return value at 0, @EditMode at 1, and @AutoExec at 19.
					System.Data.SqlClient.SqlParameter[] _parametersWithReturn = new System.Data.SqlClient.SqlParameter[20];
					if (_parameters.Length > 0)
					{
						_parameters.CopyTo(_parametersWithReturn, 1);
					}
					_parametersWithReturn[0] = new System.Data.SqlClient.SqlParameter("@tradesysreturn", System.Data.SqlDbType.Int);
					_parametersWithReturn[0].Direction = ParameterDirection.ReturnValue;
					
					// Rows from FTSP_250128 come back as the result table when EditMode is 0.
					_dataTable = DataComponent.SqlServer.CSqlServerDataQueryAcess.Instance().Run("FTSP_250128", _parametersWithReturn, v_connection, v_transaction, ref _ht);
				}
				catch(System.Exception exp)
				{
					_success = false;
					_errInfo = exp.Message;
				}
			}
			else
			{
				System.Data.SqlClient.SqlParameter[] _parametersWithReturn = new System.Data.SqlClient.SqlParameter[20];
				if (_parameters.Length>0)
				{
					_parameters.CopyTo(_parametersWithReturn, 1);
				}
				_parametersWithReturn[0] = new System.Data.SqlClient.SqlParameter("@tradesysreturn", System.Data.SqlDbType.Int);
				_parametersWithReturn[0].Direction = ParameterDirection.ReturnValue;
				
				try
				{
					// For any non-zero EditMode, FTSP_250128 runs through the edit access class
					// and the table stays empty.
					_ht = DataComponent.SqlServer.CSqlServerDataEditAcess.Instance().Run("FTSP_250128", _parametersWithReturn, v_connection, v_transaction);
				}
				catch(System.Exception exp)
				{
					_success = false;
					_errInfo = exp.Message;
				}
			}
			EvlaRa.DataLib.CRunReturn _result = new EvlaRa.DataLib.CRunReturn(_success, _errInfo, _dataTable, _ht);
			// Same rollback rule: only an unfinished transaction that was passed in is rolled
			// back.
			if (!_result.IsSuccess && v_transaction != null && v_transaction.Connection != null)
			{
				v_transaction.Rollback();
			}
			return _result;
		}
	#endregion
	#region CPara_250131
		/// <summary>
		/// 输入字段属性设计:新导表 
		/// </summary>
		public EvlaRa.DataLib.CRunReturn Run(PelteVio.Public.CPara_250131 v_para)
		{
			// Wrapper for CPara_250131 with its own connection and transaction, committed only
			// when the call succeeds.
			using (System.Data.SqlClient.SqlConnection connection = new System.Data.SqlClient.SqlConnection(EvlaRa.WebAppPlat.CEnvironment.Instance().CurrentConnectionStr))
			{
				connection.Open();
				System.Data.SqlClient.SqlTransaction transaction = connection.BeginTransaction();
				EvlaRa.DataLib.CRunReturn _result = Run(v_para, connection, transaction);
				if (_result.IsSuccess)
				{
					transaction.Commit();
				}
				return _result;
			}
		}

		/// <summary>
		/// 输入字段属性设计:新导表 
		/// </summary>
		public EvlaRa.DataLib.CRunReturn Run(PelteVio.Public.CPara_250131 v_para, System.Data.SqlClient.SqlConnection v_connection, System.Data.SqlClient.SqlTransaction v_transaction)
		{
			// This overload has no EditMode field and never sets this flag, so the call always
			// goes through the edit access class and the result table is always empty.
			bool _bQuery = false;
			System.Data.DataTable _dataTable = new System.Data.DataTable();
			System.Collections.Hashtable _ht = new System.Collections.Hashtable();
			bool _success = true;
			string _errInfo = "";
			
			// Only two fields are sent here, and none of them is looked up as InputOutput.
			System.Data.SqlClient.SqlParameter[] _parameters = new System.Data.SqlClient.SqlParameter[2];
			
_parameters[0] = new System.Data.SqlClient.SqlParameter("@ImportKind",v_para.ParaDescription["ImportKind", ParameterDirection.Input].DataType);
_parameters[0].Direction = v_para.ParaDescription["ImportKind", ParameterDirection.Input].IoType;
_parameters[0].Value = v_para.ImportKind;
_parameters[1] = new System.Data.SqlClient.SqlParameter("@IsVisible",v_para.ParaDescription["IsVisible", ParameterDirection.Input].DataType);
_parameters[1].Direction = v_para.ParaDescription["IsVisible", ParameterDirection.Input].IoType;
_parameters[1].Value = v_para.IsVisible;
			
			if(_bQuery)
			{
				try
				{
					System.Data.SqlClient.SqlParameter[] _parametersWithReturn = new System.Data.SqlClient.SqlParameter[3];
					if (_parameters.Length > 0)
					{
						_parameters.CopyTo(_parametersWithReturn, 1);
					}
					_parametersWithReturn[0] = new System.Data.SqlClient.SqlParameter("@tradesysreturn", System.Data.SqlDbType.Int);
					_parametersWithReturn[0].Direction = ParameterDirection.ReturnValue;
					
					_dataTable = DataComponent.SqlServer.CSqlServerDataQueryAcess.Instance().Run("FTSP_250131", _parametersWithReturn, v_connection, v_transaction, ref _ht);
				}
				catch(System.Exception exp)
				{
					_success = false;
					_errInfo = exp.Message;
				}
			}
			else
			{
				// Three slots: the return value at 0, @ImportKind at 1 and @IsVisible at 2.
				System.Data.SqlClient.SqlParameter[] _parametersWithReturn = new System.Data.SqlClient.SqlParameter[3];
				if (_parameters.Length>0)
				{
					_parameters.CopyTo(_parametersWithReturn, 1);
				}
				_parametersWithReturn[0] = new System.Data.SqlClient.SqlParameter("@tradesysreturn", System.Data.SqlDbType.Int);
				_parametersWithReturn[0].Direction = ParameterDirection.ReturnValue;
				
				try
				{
					// FTSP_250131 runs through the edit access class, so its output comes back
					// only in the Hashtable.
					_ht = DataComponent.SqlServer.CSqlServerDataEditAcess.Instance().Run("FTSP_250131", _parametersWithReturn, v_connection, v_transaction);
				}
				catch(System.Exception exp)
				{
					_success = false;
					_errInfo = exp.Message;
				}
			}
			EvlaRa.DataLib.CRunReturn _result = new EvlaRa.DataLib.CRunReturn(_success, _errInfo, _dataTable, _ht);
			// A failure still rolls back the caller's transaction, including any work done before
			// this call.
			if (!_result.IsSuccess && v_transaction != null && v_transaction.Connection != null)
			{
				v_transaction.Rollback();
			}
			return _result;
		}
	#endregion
	#region CPara_250132
		/// <summary>
		/// 输入字段属性:公用SQL
		/// </summary>
		public EvlaRa.DataLib.CRunReturn Run(PelteVio.Public.CPara_250132 v_para)
		{
			// Wrapper for CPara_250132; a transaction is opened and committed even though this
			// overload only reads.
			using (System.Data.SqlClient.SqlConnection connection = new System.Data.SqlClient.SqlConnection(EvlaRa.WebAppPlat.CEnvironment.Instance().CurrentConnectionStr))
			{
				connection.Open();
				System.Data.SqlClient.SqlTransaction transaction = connection.BeginTransaction();
				EvlaRa.DataLib.CRunReturn _result = Run(v_para, connection, transaction);
				if (_result.IsSuccess)
				{
					transaction.Commit();
				}
				return _result;
			}
		}

		/// <summary>
		/// 输入字段属性:公用SQL
		/// </summary>
		public EvlaRa.DataLib.CRunReturn Run(PelteVio.Public.CPara_250132 v_para, System.Data.SqlClient.SqlConnection v_connection, System.Data.SqlClient.SqlTransaction v_transaction)
		{
			// Fixed at true, with no EditMode field, so this overload always uses the query access
			// class and returns rows as a table.
			bool _bQuery = true;
			System.Data.DataTable _dataTable = new System.Data.DataTable();
			System.Collections.Hashtable _ht = new System.Collections.Hashtable();
			bool _success = true;
			string _errInfo = "";
			
			// Six fields of CPara_250132 fill indexes 0 to 5; the arrays with the return slot hold
			// 7.
			System.Data.SqlClient.SqlParameter[] _parameters = new System.Data.SqlClient.SqlParameter[6];
			
_parameters[0] = new System.Data.SqlClient.SqlParameter("@PropertyName",v_para.ParaDescription["PropertyName", ParameterDirection.Input].DataType);
_parameters[0].Direction = v_para.ParaDescription["PropertyName", ParameterDirection.Input].IoType;
_parameters[0].Value = v_para.PropertyName;
_parameters[1] = new System.Data.SqlClient.SqlParameter("@MainID",v_para.ParaDescription["MainID", ParameterDirection.Input].DataType);
_parameters[1].Direction = v_para.ParaDescription["MainID", ParameterDirection.Input].IoType;
_parameters[1].Value = v_para.MainID;
_parameters[2] = new System.Data.SqlClient.SqlParameter("@ModuleID",v_para.ParaDescription["ModuleID", ParameterDirection.Input].DataType);
_parameters[2].Direction = v_para.ParaDescription["ModuleID", ParameterDirection.Input].IoType;
_parameters[2].Value = v_para.ModuleID;
_parameters[3] = new System.Data.SqlClient.SqlParameter("@TemplateID",v_para.ParaDescription["TemplateID", ParameterDirection.Input].DataType);
_parameters[3].Direction = v_para.ParaDescription["TemplateID", ParameterDirection.Input].IoType;
_parameters[3].Value = v_para.TemplateID;
// WhereSql is sent as a parameter value like the other fields, with its type taken from
// ParaDescription.
_parameters[4] = new System.Data.SqlClient.SqlParameter("@WhereSql",v_para.ParaDescription["WhereSql", ParameterDirection.Input].DataType);
_parameters[4].Direction = v_para.ParaDescription["WhereSql", ParameterDirection.Input].IoType;
_parameters[4].Value = v_para.WhereSql;
_parameters[5] = new System.Data.SqlClient.SqlParameter("@IsPureDict",v_para.ParaDescription["IsPureDict", ParameterDirection.Input].DataType);
_parameters[5].Direction = v_para.ParaDescription["IsPureDict", ParameterDirection.Input].IoType;
_parameters[5].Value = v_para.IsPureDict;
			
			if(_bQuery)
			{
				try
				{
					// Seven slots: the return value at 0, @PropertyName at 1 and @IsPureDict at 6.
					System.Data.SqlClient.SqlParameter[] _parametersWithReturn = new System.Data.SqlClient.SqlParameter[7];
					if (_parameters.Length > 0)
					{
						_parameters.CopyTo(_parametersWithReturn, 1);
					}
					_parametersWithReturn[0] = new System.Data.SqlClient.SqlParameter("@tradesysreturn", System.Data.SqlDbType.Int);
					_parametersWithReturn[0].Direction = ParameterDirection.ReturnValue;
					
					// Rows from FTSP_250132 become the result table, and _ht receives anything the
					// access class adds by ref.
					_dataTable = DataComponent.SqlServer.CSqlServerDataQueryAcess.Instance().Run("FTSP_250132", _parametersWithReturn, v_connection, v_transaction, ref _ht);
				}
				catch(System.Exception exp)
				{
					_success = false;
					_errInfo = exp.Message;
				}
			}
			else
			{
				System.Data.SqlClient.SqlParameter[] _parametersWithReturn = new System.Data.SqlClient.SqlParameter[7];
				if (_parameters.Length>0)
				{
					_parameters.CopyTo(_parametersWithReturn, 1);
				}
				_parametersWithReturn[0] = new System.Data.SqlClient.SqlParameter("@tradesysreturn", System.Data.SqlDbType.Int);
				_parametersWithReturn[0].Direction = ParameterDirection.ReturnValue;
				
				try
				{
					_ht = DataComponent.SqlServer.CSqlServerDataEditAcess.Instance().Run("FTSP_250132", _parametersWithReturn, v_connection, v_transaction);
				}
				catch(System.Exception exp)
				{
					_success = false;
					_errInfo = exp.Message;
				}
			}
			EvlaRa.DataLib.CRunReturn _result = new EvlaRa.DataLib.CRunReturn(_success, _errInfo, _dataTable, _ht);
			// Even on the read-only path, a failed query rolls back the whole caller transaction.
			if (!_result.IsSuccess && v_transaction != null && v_transaction.Connection != null)
			{
				v_transaction.Rollback();
			}
			return _result;
		}
	#endregion
	#region CPara_250133
		/// <summary>
		/// 输入字段属性:字段属性对话框
		/// </summary>
		public EvlaRa.DataLib.CRunReturn Run(PelteVio.Public.CPara_250133 v_para)
		{
			// Wrapper for CPara_250133 following the same pattern: open, begin a transaction,
			// delegate, and commit only on success.
			using (System.Data.SqlClient.SqlConnection connection = new System.Data.SqlClient.SqlConnection(EvlaRa.WebAppPlat.CEnvironment.Instance().CurrentConnectionStr))
			{
				connection.Open();
				System.Data.SqlClient.SqlTransaction transaction = connection.BeginTransaction();
				// Passes the new connection and transaction to the three-argument overload for
				// CPara_250133, which is expected to roll back on failure as the others do.
				EvlaRa.DataLib.CRunReturn _result = Run(v_para, connection, transaction);
				if (_result.IsSuccess)
				{
					// Commit happens only after a successful result; a failed one leaves the
					// transaction to the overload's rollback and to disposal of the connection.
					transaction.Commit();
				}
				return _result;
			}
		}
	#endregion

	}
}
