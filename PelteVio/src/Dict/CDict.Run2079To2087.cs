/*
 * Each method here runs one numbered stored procedure (FTSP_2079, 2081, 2082, 2083, 2084 or 2087)
 * inside a SQL Server transaction and wraps the outcome in a CRunReturn. Every single-argument Run
 * opens a connection from CEnvironment's current connection string, begins a transaction and
 * passes both to the three-argument Run for the same parameter type. That method then commits only
 * if the result reports success. Each three-argument Run builds SqlParameters from its CPara
 * object and puts a return-value parameter in slot 0. If EditMode is Add, it calls the query
 * accessor and gets back a DataTable; otherwise it calls the edit accessor and gets back a
 * Hashtable. If the call throws, the exception becomes a failure message and the transaction is
 * rolled back before the result is returned.
 */
using System;
using System.Collections;
using System.Data;
using System.Data.SqlClient;

using EvlaRa.WebAppPlat;
using DataComponent.SqlServer;
using EvlaRa.DataLib;

namespace PelteVio.Dict
{
	/// <summary>
	/// CDict 数据类
	/// </summary>
	public partial class CDict
	{
		/// <summary>
		/// FTSP_2079 交易类型编辑接口
		/// </summary>
		/// <returns>交易结果信息</returns>
		public CRunReturn Run(CPara_2079 v_para,SqlConnection v_connection,SqlTransaction v_transaction )
		{
			#region init param-for get source datafeed when visit from client
			// This flag decides between the query path (true, only for EditMode.Add) and the edit
			// path (false, every other mode).
			bool _nobodyCallMe = false;
			#endregion
			DataTable _dataFeed = new DataTable();
			Hashtable _param = new Hashtable();
			bool _isSuccess = true;
			string _faultMessage = "";
			// Eight procedure inputs, EditMode through Status; the final array is one slot longer
			// to hold the return value in front of them.
			SqlParameter[] v_inputParam = new SqlParameter[8];
			if(v_para.EditMode == DataEditAcess.EditMode.Add)
			{
				_nobodyCallMe = true;
			}
			// Each parameter takes its SQL type and direction from the ParaDescription entry found
			// by field name and direction, and its value from the matching property of v_para.
			v_inputParam[0] = new SqlParameter("@EditMode", v_para.ParaDescription["EditMode", ParameterDirection.Input].DataType);
			v_inputParam[0].Direction = v_para.ParaDescription["EditMode", ParameterDirection.Input].IoType;
			v_inputParam[0].Value = v_para.EditMode;
			v_inputParam[1] = new SqlParameter("@ID", v_para.ParaDescription["ID", ParameterDirection.Input].DataType);
			v_inputParam[1].Direction = v_para.ParaDescription["ID", ParameterDirection.Input].IoType;
			v_inputParam[1].Value = v_para.ID;
			v_inputParam[2] = new SqlParameter("@TypeDtName", v_para.ParaDescription["TypeDtName", ParameterDirection.Input].DataType);
			v_inputParam[2].Direction = v_para.ParaDescription["TypeDtName", ParameterDirection.Input].IoType;
			v_inputParam[2].Value = v_para.TypeDtName;
			v_inputParam[3] = new SqlParameter("@EName", v_para.ParaDescription["EName", ParameterDirection.Input].DataType);
			v_inputParam[3].Direction = v_para.ParaDescription["EName", ParameterDirection.Input].IoType;
			v_inputParam[3].Value = v_para.EName;
			v_inputParam[4] = new SqlParameter("@GoodTypeID", v_para.ParaDescription["GoodTypeID", ParameterDirection.Input].DataType);
			v_inputParam[4].Direction = v_para.ParaDescription["GoodTypeID", ParameterDirection.Input].IoType;
			v_inputParam[4].Value = v_para.GoodTypeID;
			v_inputParam[5] = new SqlParameter("@Memo", v_para.ParaDescription["Memo", ParameterDirection.Input].DataType);
			v_inputParam[5].Direction = v_para.ParaDescription["Memo", ParameterDirection.Input].IoType;
			v_inputParam[5].Value = v_para.Memo;
			v_inputParam[6] = new SqlParameter("@SortID", v_para.ParaDescription["SortID", ParameterDirection.Input].DataType);
			v_inputParam[6].Direction = v_para.ParaDescription["SortID", ParameterDirection.Input].IoType;
			v_inputParam[6].Value = v_para.SortID;
			v_inputParam[7] = new SqlParameter("@Status", v_para.ParaDescription["Status", ParameterDirection.Input].DataType);
			v_inputParam[7].Direction = v_para.ParaDescription["Status", ParameterDirection.Input].IoType;
			v_inputParam[7].Value = v_para.Status;
			// In Add mode the procedure is run through the query accessor so that it returns rows
			// as well as parameters. Other modes use the edit accessor, which returns only a
			// Hashtable.
			if( _nobodyCallMe )
			{
				try
				{
					// Nine slots: index 0 is reserved for @tradesysreturn and indexes 1 to 8
					// receive the eight inputs.
					SqlParameter[] v_param = new SqlParameter[9];
					if( v_inputParam.Length > 0 )
					{
						// CopyTo with offset 1 shifts every input up by one, so @EditMode at
						// v_inputParam[0] lands in v_param[1] and @Status at v_inputParam[7] lands
						// in v_param[8]. The target must be exactly one longer than the source, or
						// CopyTo throws ArgumentException.
						v_inputParam.CopyTo(v_param,1);
					}
					// @tradesysreturn takes the procedure's integer RETURN value; it must stay at
					// index 0 because the inputs were copied in behind it.
					v_param[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
					v_param[0].Direction=ParameterDirection.ReturnValue;
					// The query accessor returns the result rows as a DataTable and also fills
					// _param through the ref argument, so in Add mode the caller gets both.
					_dataFeed = CSqlServerDataQueryAcess.Instance().Run( "FTSP_2079", v_param, v_connection, v_transaction, ref _param);
				}
				catch(Exception ex)
				{
					// Any exception from building the array or running the procedure is turned
					// into a failure flag plus its message instead of being thrown to the caller.
					_isSuccess = false;
					_faultMessage = ex.Message;
				}
			}
			else
			{
				// In the edit path the array is built before the try, so only the accessor call
				// itself is covered by the catch below.
				SqlParameter[] v_param = new SqlParameter[9];
				if( v_inputParam.Length > 0 )
				{
					v_inputParam.CopyTo(v_param,1);
				}
				v_param[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
				v_param[0].Direction=ParameterDirection.ReturnValue;
				try
				{
					// The edit accessor's Hashtable replaces the empty one, and _dataFeed stays
					// the empty DataTable created above, so edit results carry no rows.
					_param = CSqlServerDataEditAcess.Instance().Run( "FTSP_2079", v_param, v_connection, v_transaction);
				}
				catch(Exception ex)
				{
					_isSuccess = false;
					_faultMessage = ex.Message;
				}
			}
			// On failure the table and hashtable hold whatever they had when the exception was
			// raised; both start as empty new instances, not null.
			CRunReturn _result = new CRunReturn(_isSuccess, _faultMessage, _dataFeed, _param);
			// SqlTransaction.Connection becomes null once the transaction has been committed or
			// rolled back. Checking it avoids rolling back a transaction that is already finished,
			// and the null check on v_transaction allows a call with no transaction.
			if( !_result.IsSuccess &&  null != v_transaction && null != v_transaction.Connection)
			{
				// The rollback happens here, so a caller that passes its own transaction gets it
				// rolled back on any failure; the caller must not commit it afterwards.
				v_transaction.Rollback();
			}
			// Returned even on failure; callers must test IsSuccess because no exception is raised
			// from the procedure call.
			return _result;
		}
		/// <summary>
		/// FTSP_2081 交易类型复制接口
		/// </summary>
		public CRunReturn Run( CPara_2081 v_para)
		{
			// The using block disposes the connection on every exit, including the return inside
			// it and any exception from Open or BeginTransaction, which are not caught here.
			using(SqlConnection connection = new SqlConnection( CEnvironment.Instance().CurrentConnectionStr ))
			{
				connection.Open();
				// One transaction covers the whole procedure call, so a failed copy leaves no
				// partial changes.
				SqlTransaction transaction = connection.BeginTransaction();
				// On failure the three-argument Run has already rolled this transaction back, so
				// this method only needs to handle the success case.
				CRunReturn runReturnValue = Run(v_para,connection,transaction);
				if(runReturnValue.IsSuccess)
				{
					// Commit is reached only when IsSuccess is true; a failed result is returned
					// uncommitted and already rolled back.
					transaction.Commit();
				}
				return runReturnValue;
			}
		}
		/// <summary>
		/// FTSP_2081 交易类型复制接口
		/// </summary>
		/// <returns>交易结果信息</returns>
		public CRunReturn Run(CPara_2081 v_para,SqlConnection v_connection,SqlTransaction v_transaction )
		{
			#region init param-for get source datafeed when visit from client
			// Same dispatch rule as the other editors: EditMode.Add turns on the query path.
			bool _nobodyCallMe = false;
			#endregion
			DataTable _dataFeed = new DataTable();
			Hashtable _param = new Hashtable();
			bool _isSuccess = true;
			string _faultMessage = "";
			// Four inputs, EditMode, ID, CopyTypeID and NewTypeName, so the final array has five
			// slots.
			SqlParameter[] v_inputParam = new SqlParameter[4];
			if(v_para.EditMode == DataEditAcess.EditMode.Add)
			{
				_nobodyCallMe = true;
			}
			v_inputParam[0] = new SqlParameter("@EditMode", v_para.ParaDescription["EditMode", ParameterDirection.Input].DataType);
			v_inputParam[0].Direction = v_para.ParaDescription["EditMode", ParameterDirection.Input].IoType;
			v_inputParam[0].Value = v_para.EditMode;
			// ID is looked up under its InputOutput entry in ParaDescription rather than Input, so
			// its direction comes from that description and the procedure may write a value back
			// into it.
			v_inputParam[1] = new SqlParameter("@ID", v_para.ParaDescription["ID", ParameterDirection.InputOutput].DataType);
			v_inputParam[1].Direction = v_para.ParaDescription["ID", ParameterDirection.InputOutput].IoType;
			v_inputParam[1].Value = v_para.ID;
			v_inputParam[2] = new SqlParameter("@CopyTypeID", v_para.ParaDescription["CopyTypeID", ParameterDirection.Input].DataType);
			v_inputParam[2].Direction = v_para.ParaDescription["CopyTypeID", ParameterDirection.Input].IoType;
			v_inputParam[2].Value = v_para.CopyTypeID;
			v_inputParam[3] = new SqlParameter("@NewTypeName", v_para.ParaDescription["NewTypeName", ParameterDirection.Input].DataType);
			v_inputParam[3].Direction = v_para.ParaDescription["NewTypeName", ParameterDirection.Input].IoType;
			v_inputParam[3].Value = v_para.NewTypeName;
			if( _nobodyCallMe )
			{
				try
				{
					// Five slots: @tradesysreturn at 0, then the four inputs at 1 to 4.
					SqlParameter[] v_param = new SqlParameter[5];
					if( v_inputParam.Length > 0 )
					{
						v_inputParam.CopyTo(v_param,1);
					}
					v_param[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
					v_param[0].Direction=ParameterDirection.ReturnValue;
					// The DataTable from FTSP_2081 becomes the result's data feed, and _param is
					// filled through the ref argument.
					_dataFeed = CSqlServerDataQueryAcess.Instance().Run( "FTSP_2081", v_param, v_connection, v_transaction, ref _param);
				}
				catch(Exception ex)
				{
					_isSuccess = false;
					_faultMessage = ex.Message;
				}
			}
			else
			{
				// The array is built outside the try here, unlike the Add branch, so any CopyTo
				// error is not caught in this branch.
				SqlParameter[] v_param = new SqlParameter[5];
				if( v_inputParam.Length > 0 )
				{
					v_inputParam.CopyTo(v_param,1);
				}
				v_param[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
				v_param[0].Direction=ParameterDirection.ReturnValue;
				try
				{
					// Only the parameter Hashtable comes back on this path; the data feed stays
					// empty.
					_param = CSqlServerDataEditAcess.Instance().Run( "FTSP_2081", v_param, v_connection, v_transaction);
				}
				catch(Exception ex)
				{
					_isSuccess = false;
					_faultMessage = ex.Message;
				}
			}
			CRunReturn _result = new CRunReturn(_isSuccess, _faultMessage, _dataFeed, _param);
			// The rollback is skipped if the transaction has already completed, because its
			// Connection is then null.
			if( !_result.IsSuccess &&  null != v_transaction && null != v_transaction.Connection)
			{
				v_transaction.Rollback();
			}
			return _result;
		}
		/// <summary>
		/// FTSP_2082 海关商品定义编辑接口
		/// </summary>
		public CRunReturn Run( CPara_2082 v_para)
		{
			// Opens a connection and transaction, runs the FTSP_2082 editor and commits only on
			// success; the connection is disposed when the block exits.
			using(SqlConnection connection = new SqlConnection( CEnvironment.Instance().CurrentConnectionStr ))
			{
				connection.Open();
				SqlTransaction transaction = connection.BeginTransaction();
				CRunReturn runReturnValue = Run(v_para,connection,transaction);
				if(runReturnValue.IsSuccess)
				{
					transaction.Commit();
				}
				return runReturnValue;
			}
		}
		/// <summary>
		/// FTSP_2082 海关商品定义编辑接口
		/// </summary>
		/// <returns>交易结果信息</returns>
		public CRunReturn Run(CPara_2082 v_para,SqlConnection v_connection,SqlTransaction v_transaction )
		{
			#region init param-for get source datafeed when visit from client
			bool _nobodyCallMe = false;
			#endregion
			DataTable _dataFeed = new DataTable();
			Hashtable _param = new Hashtable();
			bool _isSuccess = true;
			string _faultMessage = "";
			// Twenty-two parameters, with @EditMode at 0 and @SourceUpdateID at 21, so the final
			// array has twenty-three slots.
			SqlParameter[] v_inputParam = new SqlParameter[22];
			if(v_para.EditMode == DataEditAcess.EditMode.Add)
			{
				_nobodyCallMe = true;
			}
			v_inputParam[0] = new SqlParameter("@EditMode", v_para.ParaDescription["EditMode", ParameterDirection.Input].DataType);
			v_inputParam[0].Direction = v_para.ParaDescription["EditMode", ParameterDirection.Input].IoType;
			v_inputParam[0].Value = v_para.EditMode;
			// SynIDList is one of only two parameters in this method that get a value; all the
			// later ones are declared without one.
			v_inputParam[1] = new SqlParameter("@SynIDList", v_para.ParaDescription["SynIDList", ParameterDirection.Input].DataType);
			v_inputParam[1].Direction = v_para.ParaDescription["SynIDList", ParameterDirection.Input].IoType;
			v_inputParam[1].Value = v_para.SynIDList;
			// From here to index 21, type and direction come from ParaDescription entries keyed
			// with ParameterDirection.ReturnValue, and Value is never set. The actual Direction is
			// whatever IoType those entries hold.
			v_inputParam[2] = new SqlParameter("@OldNewType", v_para.ParaDescription["OldNewType", ParameterDirection.ReturnValue].DataType);
			v_inputParam[2].Direction = v_para.ParaDescription["OldNewType", ParameterDirection.ReturnValue].IoType;
			v_inputParam[3] = new SqlParameter("@ID", v_para.ParaDescription["ID", ParameterDirection.ReturnValue].DataType);
			v_inputParam[3].Direction = v_para.ParaDescription["ID", ParameterDirection.ReturnValue].IoType;
			v_inputParam[4] = new SqlParameter("@HSNo", v_para.ParaDescription["HSNo", ParameterDirection.ReturnValue].DataType);
			v_inputParam[4].Direction = v_para.ParaDescription["HSNo", ParameterDirection.ReturnValue].IoType;
			v_inputParam[5] = new SqlParameter("@HSName", v_para.ParaDescription["HSName", ParameterDirection.ReturnValue].DataType);
			v_inputParam[5].Direction = v_para.ParaDescription["HSName", ParameterDirection.ReturnValue].IoType;
			v_inputParam[6] = new SqlParameter("@HsEName", v_para.ParaDescription["HsEName", ParameterDirection.ReturnValue].DataType);
			v_inputParam[6].Direction = v_para.ParaDescription["HsEName", ParameterDirection.ReturnValue].IoType;
			v_inputParam[7] = new SqlParameter("@HSUnit", v_para.ParaDescription["HSUnit", ParameterDirection.ReturnValue].DataType);
			v_inputParam[7].Direction = v_para.ParaDescription["HSUnit", ParameterDirection.ReturnValue].IoType;
			v_inputParam[8] = new SqlParameter("@memo", v_para.ParaDescription["memo", ParameterDirection.ReturnValue].DataType);
			v_inputParam[8].Direction = v_para.ParaDescription["memo", ParameterDirection.ReturnValue].IoType;
			v_inputParam[9] = new SqlParameter("@AddRate", v_para.ParaDescription["AddRate", ParameterDirection.ReturnValue].DataType);
			v_inputParam[9].Direction = v_para.ParaDescription["AddRate", ParameterDirection.ReturnValue].IoType;
			v_inputParam[10] = new SqlParameter("@BackRate", v_para.ParaDescription["BackRate", ParameterDirection.ReturnValue].DataType);
			v_inputParam[10].Direction = v_para.ParaDescription["BackRate", ParameterDirection.ReturnValue].IoType;
			v_inputParam[11] = new SqlParameter("@CodeLevel", v_para.ParaDescription["CodeLevel", ParameterDirection.ReturnValue].DataType);
			v_inputParam[11].Direction = v_para.ParaDescription["CodeLevel", ParameterDirection.ReturnValue].IoType;
			v_inputParam[12] = new SqlParameter("@IsUser", v_para.ParaDescription["IsUser", ParameterDirection.ReturnValue].DataType);
			v_inputParam[12].Direction = v_para.ParaDescription["IsUser", ParameterDirection.ReturnValue].IoType;
			v_inputParam[13] = new SqlParameter("@SortID", v_para.ParaDescription["SortID", ParameterDirection.ReturnValue].DataType);
			v_inputParam[13].Direction = v_para.ParaDescription["SortID", ParameterDirection.ReturnValue].IoType;
			v_inputParam[14] = new SqlParameter("@Status", v_para.ParaDescription["Status", ParameterDirection.ReturnValue].DataType);
			v_inputParam[14].Direction = v_para.ParaDescription["Status", ParameterDirection.ReturnValue].IoType;
			v_inputParam[15] = new SqlParameter("@ImpRate", v_para.ParaDescription["ImpRate", ParameterDirection.ReturnValue].DataType);
			v_inputParam[15].Direction = v_para.ParaDescription["ImpRate", ParameterDirection.ReturnValue].IoType;
			v_inputParam[16] = new SqlParameter("@ExciseRate", v_para.ParaDescription["ExciseRate", ParameterDirection.ReturnValue].DataType);
			v_inputParam[16].Direction = v_para.ParaDescription["ExciseRate", ParameterDirection.ReturnValue].IoType;
			v_inputParam[17] = new SqlParameter("@StartDate", v_para.ParaDescription["StartDate", ParameterDirection.ReturnValue].DataType);
			v_inputParam[17].Direction = v_para.ParaDescription["StartDate", ParameterDirection.ReturnValue].IoType;
			v_inputParam[18] = new SqlParameter("@EndDate", v_para.ParaDescription["EndDate", ParameterDirection.ReturnValue].DataType);
			v_inputParam[18].Direction = v_para.ParaDescription["EndDate", ParameterDirection.ReturnValue].IoType;
			v_inputParam[19] = new SqlParameter("@SuperviseCondition", v_para.ParaDescription["SuperviseCondition", ParameterDirection.ReturnValue].DataType);
			v_inputParam[19].Direction = v_para.ParaDescription["SuperviseCondition", ParameterDirection.ReturnValue].IoType;
			v_inputParam[20] = new SqlParameter("@ApplyCustomElement", v_para.ParaDescription["ApplyCustomElement", ParameterDirection.ReturnValue].DataType);
			v_inputParam[20].Direction = v_para.ParaDescription["ApplyCustomElement", ParameterDirection.ReturnValue].IoType;
			v_inputParam[21] = new SqlParameter("@SourceUpdateID", v_para.ParaDescription["SourceUpdateID", ParameterDirection.ReturnValue].DataType);
			v_inputParam[21].Direction = v_para.ParaDescription["SourceUpdateID", ParameterDirection.ReturnValue].IoType;
			if( _nobodyCallMe )
			{
				try
				{
					// Twenty-three slots: the return value at 0 plus the twenty-two parameters
					// moved up by one.
					SqlParameter[] v_param = new SqlParameter[23];
					if( v_inputParam.Length > 0 )
					{
						// After the shift, @SynIDList moves from index 1 to 2 and @SourceUpdateID
						// moves from 21 to 22.
						v_inputParam.CopyTo(v_param,1);
					}
					v_param[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
					v_param[0].Direction=ParameterDirection.ReturnValue;
					// In Add mode FTSP_2082 returns rows as the data feed, and its parameters come
					// back through _param.
					_dataFeed = CSqlServerDataQueryAcess.Instance().Run( "FTSP_2082", v_param, v_connection, v_transaction, ref _param);
				}
				catch(Exception ex)
				{
					_isSuccess = false;
					_faultMessage = ex.Message;
				}
			}
			else
			{
				SqlParameter[] v_param = new SqlParameter[23];
				if( v_inputParam.Length > 0 )
				{
					v_inputParam.CopyTo(v_param,1);
				}
				v_param[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
				v_param[0].Direction=ParameterDirection.ReturnValue;
				try
				{
					// In every mode other than Add, only the parameter Hashtable is kept and no
					// rows are returned.
					_param = CSqlServerDataEditAcess.Instance().Run( "FTSP_2082", v_param, v_connection, v_transaction);
				}
				catch(Exception ex)
				{
					_isSuccess = false;
					_faultMessage = ex.Message;
				}
			}
			CRunReturn _result = new CRunReturn(_isSuccess, _faultMessage, _dataFeed, _param);
			// A failed FTSP_2082 call rolls the transaction back here, before the single-argument
			// wrapper gets the chance to commit it.
			if( !_result.IsSuccess &&  null != v_transaction && null != v_transaction.Connection)
			{
				v_transaction.Rollback();
			}
			return _result;
		}
		/// <summary>
		/// FTSP_2083 账册类型编辑接口
		/// </summary>
		public CRunReturn Run( CPara_2083 v_para)
		{
			// Transaction wrapper for FTSP_2083: it commits only when IsSuccess is true and
			// otherwise relies on the rollback already done by the inner Run.
			using(SqlConnection connection = new SqlConnection( CEnvironment.Instance().CurrentConnectionStr ))
			{
				connection.Open();
				SqlTransaction transaction = connection.BeginTransaction();
				CRunReturn runReturnValue = Run(v_para,connection,transaction);
				if(runReturnValue.IsSuccess)
				{
					transaction.Commit();
				}
				return runReturnValue;
			}
		}
		/// <summary>
		/// FTSP_2083 账册类型编辑接口
		/// </summary>
		/// <returns>交易结果信息</returns>
		public CRunReturn Run(CPara_2083 v_para,SqlConnection v_connection,SqlTransaction v_transaction )
		{
			#region init param-for get source datafeed when visit from client
			bool _nobodyCallMe = false;
			#endregion
			DataTable _dataFeed = new DataTable();
			Hashtable _param = new Hashtable();
			bool _isSuccess = true;
			string _faultMessage = "";
			// Seven inputs, EditMode, ID, DictValue, DictMemo, DictKey, SortID and Status, so the
			// final array has eight slots.
			SqlParameter[] v_inputParam = new SqlParameter[7];
			if(v_para.EditMode == DataEditAcess.EditMode.Add)
			{
				_nobodyCallMe = true;
			}
			v_inputParam[0] = new SqlParameter("@EditMode", v_para.ParaDescription["EditMode", ParameterDirection.Input].DataType);
			v_inputParam[0].Direction = v_para.ParaDescription["EditMode", ParameterDirection.Input].IoType;
			v_inputParam[0].Value = v_para.EditMode;
			// As in the copy method, ID uses its InputOutput description, so the procedure can
			// hand an ID back through this parameter.
			v_inputParam[1] = new SqlParameter("@ID", v_para.ParaDescription["ID", ParameterDirection.InputOutput].DataType);
			v_inputParam[1].Direction = v_para.ParaDescription["ID", ParameterDirection.InputOutput].IoType;
			v_inputParam[1].Value = v_para.ID;
			v_inputParam[2] = new SqlParameter("@DictValue", v_para.ParaDescription["DictValue", ParameterDirection.Input].DataType);
			v_inputParam[2].Direction = v_para.ParaDescription["DictValue", ParameterDirection.Input].IoType;
			v_inputParam[2].Value = v_para.DictValue;
			v_inputParam[3] = new SqlParameter("@DictMemo", v_para.ParaDescription["DictMemo", ParameterDirection.Input].DataType);
			v_inputParam[3].Direction = v_para.ParaDescription["DictMemo", ParameterDirection.Input].IoType;
			v_inputParam[3].Value = v_para.DictMemo;
			v_inputParam[4] = new SqlParameter("@DictKey", v_para.ParaDescription["DictKey", ParameterDirection.Input].DataType);
			v_inputParam[4].Direction = v_para.ParaDescription["DictKey", ParameterDirection.Input].IoType;
			v_inputParam[4].Value = v_para.DictKey;
			v_inputParam[5] = new SqlParameter("@SortID", v_para.ParaDescription["SortID", ParameterDirection.Input].DataType);
			v_inputParam[5].Direction = v_para.ParaDescription["SortID", ParameterDirection.Input].IoType;
			v_inputParam[5].Value = v_para.SortID;
			v_inputParam[6] = new SqlParameter("@Status", v_para.ParaDescription["Status", ParameterDirection.Input].DataType);
			v_inputParam[6].Direction = v_para.ParaDescription["Status", ParameterDirection.Input].IoType;
			v_inputParam[6].Value = v_para.Status;
			if( _nobodyCallMe )
			{
				try
				{
					// Eight slots; for example @Status moves from v_inputParam[6] to v_param[7].
					SqlParameter[] v_param = new SqlParameter[8];
					if( v_inputParam.Length > 0 )
					{
						v_inputParam.CopyTo(v_param,1);
					}
					v_param[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
					v_param[0].Direction=ParameterDirection.ReturnValue;
					// On the Add path, FTSP_2083's rows fill the data feed and its parameter
					// values fill _param.
					_dataFeed = CSqlServerDataQueryAcess.Instance().Run( "FTSP_2083", v_param, v_connection, v_transaction, ref _param);
				}
				catch(Exception ex)
				{
					_isSuccess = false;
					_faultMessage = ex.Message;
				}
			}
			else
			{
				SqlParameter[] v_param = new SqlParameter[8];
				if( v_inputParam.Length > 0 )
				{
					v_inputParam.CopyTo(v_param,1);
				}
				v_param[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
				v_param[0].Direction=ParameterDirection.ReturnValue;
				try
				{
					// Other modes use the edit accessor, so the returned Hashtable becomes _param
					// and the data feed stays empty.
					_param = CSqlServerDataEditAcess.Instance().Run( "FTSP_2083", v_param, v_connection, v_transaction);
				}
				catch(Exception ex)
				{
					_isSuccess = false;
					_faultMessage = ex.Message;
				}
			}
			CRunReturn _result = new CRunReturn(_isSuccess, _faultMessage, _dataFeed, _param);
			// A failure rolls back any transaction that is still open, whether the wrapper
			// supplied it or an outside caller did.
			if( !_result.IsSuccess &&  null != v_transaction && null != v_transaction.Connection)
			{
				v_transaction.Rollback();
			}
			return _result;
		}
		/// <summary>
		/// FTSP_2084 修改海关计量单位接口
		/// </summary>
		public CRunReturn Run( CPara_2084 v_para)
		{
			// Transaction wrapper for FTSP_2084. Failures from Open or BeginTransaction propagate
			// to the caller, while failures inside the procedure call come back as a CRunReturn.
			using(SqlConnection connection = new SqlConnection( CEnvironment.Instance().CurrentConnectionStr ))
			{
				connection.Open();
				SqlTransaction transaction = connection.BeginTransaction();
				CRunReturn runReturnValue = Run(v_para,connection,transaction);
				if(runReturnValue.IsSuccess)
				{
					transaction.Commit();
				}
				return runReturnValue;
			}
		}
		/// <summary>
		/// FTSP_2084 修改海关计量单位接口
		/// </summary>
		/// <returns>交易结果信息</returns>
		public CRunReturn Run(CPara_2084 v_para,SqlConnection v_connection,SqlTransaction v_transaction )
		{
			#region init param-for get source datafeed when visit from client
			bool _nobodyCallMe = false;
			#endregion
			DataTable _dataFeed = new DataTable();
			Hashtable _param = new Hashtable();
			bool _isSuccess = true;
			string _faultMessage = "";
			// Eleven inputs, from EditMode through Status, including BasicUnit and BasicUnitRate,
			// so the final array has twelve slots.
			SqlParameter[] v_inputParam = new SqlParameter[11];
			if(v_para.EditMode == DataEditAcess.EditMode.Add)
			{
				_nobodyCallMe = true;
			}
			v_inputParam[0] = new SqlParameter("@EditMode", v_para.ParaDescription["EditMode", ParameterDirection.Input].DataType);
			v_inputParam[0].Direction = v_para.ParaDescription["EditMode", ParameterDirection.Input].IoType;
			v_inputParam[0].Value = v_para.EditMode;
			// ID again takes its type and direction from the InputOutput description, so it can
			// carry a value back from FTSP_2084.
			v_inputParam[1] = new SqlParameter("@ID", v_para.ParaDescription["ID", ParameterDirection.InputOutput].DataType);
			v_inputParam[1].Direction = v_para.ParaDescription["ID", ParameterDirection.InputOutput].IoType;
			v_inputParam[1].Value = v_para.ID;
			v_inputParam[2] = new SqlParameter("@DictKey", v_para.ParaDescription["DictKey", ParameterDirection.Input].DataType);
			v_inputParam[2].Direction = v_para.ParaDescription["DictKey", ParameterDirection.Input].IoType;
			v_inputParam[2].Value = v_para.DictKey;
			v_inputParam[3] = new SqlParameter("@UnitName", v_para.ParaDescription["UnitName", ParameterDirection.Input].DataType);
			v_inputParam[3].Direction = v_para.ParaDescription["UnitName", ParameterDirection.Input].IoType;
			v_inputParam[3].Value = v_para.UnitName;
			v_inputParam[4] = new SqlParameter("@UnitEName", v_para.ParaDescription["UnitEName", ParameterDirection.Input].DataType);
			v_inputParam[4].Direction = v_para.ParaDescription["UnitEName", ParameterDirection.Input].IoType;
			v_inputParam[4].Value = v_para.UnitEName;
			v_inputParam[5] = new SqlParameter("@UnitPName", v_para.ParaDescription["UnitPName", ParameterDirection.Input].DataType);
			v_inputParam[5].Direction = v_para.ParaDescription["UnitPName", ParameterDirection.Input].IoType;
			v_inputParam[5].Value = v_para.UnitPName;
			v_inputParam[6] = new SqlParameter("@BasicUnit", v_para.ParaDescription["BasicUnit", ParameterDirection.Input].DataType);
			v_inputParam[6].Direction = v_para.ParaDescription["BasicUnit", ParameterDirection.Input].IoType;
			v_inputParam[6].Value = v_para.BasicUnit;
			v_inputParam[7] = new SqlParameter("@BasicUnitRate", v_para.ParaDescription["BasicUnitRate", ParameterDirection.Input].DataType);
			v_inputParam[7].Direction = v_para.ParaDescription["BasicUnitRate", ParameterDirection.Input].IoType;
			v_inputParam[7].Value = v_para.BasicUnitRate;
			v_inputParam[8] = new SqlParameter("@Memo", v_para.ParaDescription["Memo", ParameterDirection.Input].DataType);
			v_inputParam[8].Direction = v_para.ParaDescription["Memo", ParameterDirection.Input].IoType;
			v_inputParam[8].Value = v_para.Memo;
			v_inputParam[9] = new SqlParameter("@SortID", v_para.ParaDescription["SortID", ParameterDirection.Input].DataType);
			v_inputParam[9].Direction = v_para.ParaDescription["SortID", ParameterDirection.Input].IoType;
			v_inputParam[9].Value = v_para.SortID;
			v_inputParam[10] = new SqlParameter("@Status", v_para.ParaDescription["Status", ParameterDirection.Input].DataType);
			v_inputParam[10].Direction = v_para.ParaDescription["Status", ParameterDirection.Input].IoType;
			v_inputParam[10].Value = v_para.Status;
			if( _nobodyCallMe )
			{
				try
				{
					// Twelve slots; @Status moves from v_inputParam[10] to v_param[11].
					SqlParameter[] v_param = new SqlParameter[12];
					if( v_inputParam.Length > 0 )
					{
						v_inputParam.CopyTo(v_param,1);
					}
					v_param[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
					v_param[0].Direction=ParameterDirection.ReturnValue;
					// In Add mode the query accessor returns FTSP_2084's rows and fills _param by
					// reference.
					_dataFeed = CSqlServerDataQueryAcess.Instance().Run( "FTSP_2084", v_param, v_connection, v_transaction, ref _param);
				}
				catch(Exception ex)
				{
					_isSuccess = false;
					_faultMessage = ex.Message;
				}
			}
			else
			{
				SqlParameter[] v_param = new SqlParameter[12];
				if( v_inputParam.Length > 0 )
				{
					v_inputParam.CopyTo(v_param,1);
				}
				v_param[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
				v_param[0].Direction=ParameterDirection.ReturnValue;
				try
				{
					// In non-Add modes the data feed stays an empty table and only _param is
					// populated.
					_param = CSqlServerDataEditAcess.Instance().Run( "FTSP_2084", v_param, v_connection, v_transaction);
				}
				catch(Exception ex)
				{
					_isSuccess = false;
					_faultMessage = ex.Message;
				}
			}
			CRunReturn _result = new CRunReturn(_isSuccess, _faultMessage, _dataFeed, _param);
			// The rollback runs only on failure and only if the transaction is still open, as in
			// every other method here.
			if( !_result.IsSuccess &&  null != v_transaction && null != v_transaction.Connection)
			{
				v_transaction.Rollback();
			}
			return _result;
		}
		/// <summary>
		/// FTSP_2087 类型字典排序list
		/// </summary>
		public CRunReturn Run( CPara_2087 v_para)
		{
			// Runs FTSP_2087 with the same open, begin, run and commit-on-success pattern, passing
			// CPara_2087 to its three-argument overload.
			using(SqlConnection connection = new SqlConnection( CEnvironment.Instance().CurrentConnectionStr ))
			{
				connection.Open();
				SqlTransaction transaction = connection.BeginTransaction();
				// Whether the call succeeds is read from IsSuccess, not from an exception, so a
				// failed run reaches the return below without a commit.
				CRunReturn runReturnValue = Run(v_para,connection,transaction);
				if(runReturnValue.IsSuccess)
				{
					// The commit is the only change this wrapper makes on success; if the result
					// is a failure, the transaction is left uncommitted for the inner method's
					// rollback.
					transaction.Commit();
				}
				return runReturnValue;
			}
		}
	}
}
