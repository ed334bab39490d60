/*
 * Runs a group of SQL Server stored procedures named FTSP_ plus a number, one Run overload per
 * parameter class, and wraps each outcome in a CRunReturn. Each three-argument Run turns the
 * fields of its parameter object into SqlParameters. The object's ParaDescription gives each
 * parameter its SQL type and direction. Run then puts an @tradesysreturn return-value slot first
 * and sends the array either to CSqlServerDataQueryAcess, which yields a DataTable, or to
 * CSqlServerDataEditAcess, which yields a Hashtable. A caught exception becomes IsSuccess false
 * plus its message, and a failure rolls back the supplied transaction if it is still live. Each
 * one-argument Run opens its own connection and transaction, calls the three-argument form for the
 * same type, and commits only on success, while the three-argument form lets a caller run several
 * procedures inside one transaction it owns.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;

using DataComponent.SqlServer;
using EvlaRa.DataLib;

namespace PelteVio.Soon
{
	public partial class CSoon
	{
#region 所有SOON类的底层方法
		/// <summary>
		/// run 数据Table交换
		/// </summary>
		public CRunReturn Run( 
			CPara_40021 v_para	
			, SqlConnection v_connection		// 这里设为null,则为不存在connection,设为空是因为本类不做数据操作
			, SqlTransaction v_transaction		// 这里设为null,则为不存在transaction,
			)
		{
			// Chooses the access path. False sends the call through CSqlServerDataEditAcess and
			// keeps its Hashtable; true sends it through CSqlServerDataQueryAcess and keeps a
			// DataTable. For FTSP_40021 it is fixed at false, so resultTable comes back as the
			// empty table created below.
			bool ReturnData = false;

			// 执行以获得数据为目的的动作时，返回的数据。
			DataTable resultTable = new DataTable();
			// 执行以直接操作数据库、无返回值为目的的动作时，返回的数据。
			System.Collections.Hashtable resultParatable = new System.Collections.Hashtable();

			// Starts as success. Within this method only a caught exception from the database step
			// sets it to false.
			bool _IsSuccess = true;
			string _ErrorMessage = "";

			// Builds one SqlParameter per field of v_para. ParaDescription is indexed by field
			// name and direction and supplies the SQL type (DataType) and the direction actually
			// set (IoType). These lookups sit outside any try block, so an exception raised here
			// reaches the caller instead of becoming a failed CRunReturn.
			SqlParameter[] v_aspnet_Rolesparas = new SqlParameter[3];
			v_aspnet_Rolesparas[0] = new SqlParameter("@SoonID", v_para.ParaDescription["SoonID", ParameterDirection.Input].DataType);
			v_aspnet_Rolesparas[0].Direction = v_para.ParaDescription["SoonID", ParameterDirection.Input].IoType;
			v_aspnet_Rolesparas[0].Value = v_para.SoonID;
			v_aspnet_Rolesparas[1] = new SqlParameter("@OperateType", v_para.ParaDescription["OperateType", ParameterDirection.Input].DataType);
			v_aspnet_Rolesparas[1].Direction = v_para.ParaDescription["OperateType", ParameterDirection.Input].IoType;
			v_aspnet_Rolesparas[1].Value = v_para.OperateType;
			v_aspnet_Rolesparas[2] = new SqlParameter("@LineColor", v_para.ParaDescription["LineColor", ParameterDirection.Input].DataType);
			v_aspnet_Rolesparas[2].Direction = v_para.ParaDescription["LineColor", ParameterDirection.Input].IoType;
			v_aspnet_Rolesparas[2].Value = v_para.LineColor;

			//// 获得返回数据的情况下
			if (ReturnData == true)
			{
				try
				{
					// The final array is one slot longer than the field parameters. Slot 0 holds
					// the return value, and the three field parameters are copied into slots 1 to
					// 3, so @tradesysreturn is always first.
					SqlParameter[] para = new SqlParameter[4];

					if (v_aspnet_Rolesparas.Length > 0)
					{
						v_aspnet_Rolesparas.CopyTo(para, 1);
					}
					// Marked ReturnValue, so this slot carries the procedure's RETURN status
					// rather than an argument to it.
					para[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
					para[0].Direction = ParameterDirection.ReturnValue;

					//执行数据库操作方法。
					resultTable = CSqlServerDataQueryAcess.Instance().Run(
						"FTSP_40021",
						para,
						v_connection,
						v_transaction,
						ref resultParatable);
				}
				catch (Exception v_ex)
				{
					// Any exception from building para or from the query call ends up here. Only
					// its message is kept in the result, and resultTable stays the empty table.
					_IsSuccess = false;
					_ErrorMessage = v_ex.Message;
				}
			}//end if
			// 不获得返回数据的情况下
			else
			{
				// On this path the array is built before the try, so only the
				// CSqlServerDataEditAcess call itself is guarded.
				SqlParameter[] para = new SqlParameter[4];

				if (v_aspnet_Rolesparas.Length > 0)
				{
					v_aspnet_Rolesparas.CopyTo(para, 1);
				}
				para[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
				para[0].Direction = ParameterDirection.ReturnValue;
				// The Hashtable returned by the edit call replaces the empty one created above. If
				// the call throws, the empty Hashtable is what goes into the result.
				try
				{
					//执行数据库操作方法。
					resultParatable = CSqlServerDataEditAcess.Instance().Run(
						"FTSP_40021",
						para,
						v_connection,
						v_transaction);
				}
				catch (Exception v_ex)
				{
					_IsSuccess = false;
					_ErrorMessage = v_ex.Message;
				}
			}

			//构造返回值
			CRunReturn v_return = new CRunReturn(_IsSuccess, _ErrorMessage, resultTable, resultParatable);

			// 如果不成功
			if( v_return.IsSuccess==false )
				if( v_transaction != null && v_transaction.Connection != null ) 
				{
					// Rolls back only when a transaction was supplied and its Connection is still
					// set. SqlTransaction clears Connection once it has been committed or rolled
					// back, so this check avoids acting on a finished transaction. After this the
					// caller's transaction can no longer be committed, and any earlier work done
					// in it is undone as well.
					v_transaction.Rollback();
				}
			// This method neither opens nor closes v_connection. The caller opens it beforehand
			// and disposes it afterwards.
			return v_return;
		}

		/// <summary>
		/// Runs FTSP_40022 in a transaction of its own. It opens a connection from CEnvironment's
		/// current connection string, begins a transaction, hands both to the three-argument
		/// overload and commits only if that overload reported success.
		/// </summary>
		public CRunReturn Run( CPara_40022 v_para )
		{
			// The using block disposes the connection on every exit, including the return below
			// and any exception that escapes the inner Run.
			using (SqlConnection _SqlConnection = new SqlConnection(EvlaRa.WebAppPlat.CEnvironment.Instance().CurrentConnectionStr)) {
				// Open has to come before BeginTransaction, which needs an open connection.
				_SqlConnection.Open();
				SqlTransaction _SqlTransaction = _SqlConnection.BeginTransaction();

				CRunReturn v_result = Run( v_para
					,_SqlConnection	
					,_SqlTransaction
					);

				// On failure nothing is done here, because the three-argument overload has already
				// rolled the transaction back before returning.
				if( v_result.IsSuccess)
				{
					_SqlTransaction.Commit();
				}
				// Returned from inside using, so the connection is disposed after Commit and
				// before the caller receives the result.
				return v_result;
			}
		}
		/// <summary>
		/// run 数据Table交换
		/// </summary>
		public CRunReturn Run( 
			CPara_40022 v_para	
			, SqlConnection v_connection		// 这里设为null,则为不存在connection,设为空是因为本类不做数据操作
			, SqlTransaction v_transaction		// 这里设为null,则为不存在transaction,
			)
		{
			// Fixed at false, so FTSP_40022 always goes through the edit path and resultTable
			// stays empty.
			bool ReturnData = false;

			// 执行以获得数据为目的的动作时，返回的数据。
			DataTable resultTable = new DataTable();
			// 执行以直接操作数据库、无返回值为目的的动作时，返回的数据。
			System.Collections.Hashtable resultParatable = new System.Collections.Hashtable();

			bool _IsSuccess = true;
			string _ErrorMessage = "";

			// The second field is spelled OperatorType in three places: the property, the
			// ParaDescription key and the SQL name @OperatorType. FTSP_40021 uses OperateType at
			// the same position, and the three spellings here have to stay in step with each
			// other.
			SqlParameter[] v_aspnet_Rolesparas = new SqlParameter[3];
			v_aspnet_Rolesparas[0] = new SqlParameter("@SoonID", v_para.ParaDescription["SoonID", ParameterDirection.Input].DataType);
			v_aspnet_Rolesparas[0].Direction = v_para.ParaDescription["SoonID", ParameterDirection.Input].IoType;
			v_aspnet_Rolesparas[0].Value = v_para.SoonID;
			v_aspnet_Rolesparas[1] = new SqlParameter("@OperatorType", v_para.ParaDescription["OperatorType", ParameterDirection.Input].DataType);
			v_aspnet_Rolesparas[1].Direction = v_para.ParaDescription["OperatorType", ParameterDirection.Input].IoType;
			v_aspnet_Rolesparas[1].Value = v_para.OperatorType;
			v_aspnet_Rolesparas[2] = new SqlParameter("@OutOpCode", v_para.ParaDescription["OutOpCode", ParameterDirection.Input].DataType);
			v_aspnet_Rolesparas[2].Direction = v_para.ParaDescription["OutOpCode", ParameterDirection.Input].IoType;
			v_aspnet_Rolesparas[2].Value = v_para.OutOpCode;

			//// 获得返回数据的情况下
			if (ReturnData == true)
			{
				try
				{
					// Three field parameters plus the return slot give four entries, for example
					// @SoonID in para[1] and @OutOpCode in para[3].
					SqlParameter[] para = new SqlParameter[4];

					if (v_aspnet_Rolesparas.Length > 0)
					{
						v_aspnet_Rolesparas.CopyTo(para, 1);
					}
					para[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
					para[0].Direction = ParameterDirection.ReturnValue;

					//执行数据库操作方法。
					resultTable = CSqlServerDataQueryAcess.Instance().Run(
						"FTSP_40022",
						para,
						v_connection,
						v_transaction,
						ref resultParatable);
				}
				catch (Exception v_ex)
				{
					_IsSuccess = false;
					_ErrorMessage = v_ex.Message;
				}
			}//end if
			// 不获得返回数据的情况下
			else
			{
				// Same layout as the query branch: para[0] is the return value and para[1] to
				// para[3] hold the fields in the order they were built.
				SqlParameter[] para = new SqlParameter[4];

				if (v_aspnet_Rolesparas.Length > 0)
				{
					v_aspnet_Rolesparas.CopyTo(para, 1);
				}
				para[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
				para[0].Direction = ParameterDirection.ReturnValue;
				try
				{
					//执行数据库操作方法。
					resultParatable = CSqlServerDataEditAcess.Instance().Run(
						"FTSP_40022",
						para,
						v_connection,
						v_transaction);
				}
				catch (Exception v_ex)
				{
					_IsSuccess = false;
					_ErrorMessage = v_ex.Message;
				}
			}

			//构造返回值
			CRunReturn v_return = new CRunReturn(_IsSuccess, _ErrorMessage, resultTable, resultParatable);

			// 如果不成功
			if( v_return.IsSuccess==false )
				if( v_transaction != null && v_transaction.Connection != null ) 
				{
					// A failed FTSP_40022 ends the caller's transaction here, so a caller using
					// this overload directly must not commit it afterwards.
					v_transaction.Rollback();
				}
			return v_return;
		}
		/// <summary>
		/// Same own-transaction wrapper as for CPara_40022, here for FTSP_40024.
		/// </summary>
		public CRunReturn Run( CPara_40024 v_para )
		{
			using (SqlConnection _SqlConnection = new SqlConnection(EvlaRa.WebAppPlat.CEnvironment.Instance().CurrentConnectionStr)) {
				// Opens first so that BeginTransaction on the next line has a live connection.
				_SqlConnection.Open();
				SqlTransaction _SqlTransaction = _SqlConnection.BeginTransaction();

				CRunReturn v_result = Run( v_para
					,_SqlConnection	
					,_SqlTransaction
					);

				if( v_result.IsSuccess)
				{
					_SqlTransaction.Commit();
				}
				return v_result;
			}
		}
		/// <summary>
		/// run 数据Table交换
		/// </summary>
		public CRunReturn Run( 
			CPara_40024 v_para	
			, SqlConnection v_connection		// 这里设为null,则为不存在connection,设为空是因为本类不做数据操作
			, SqlTransaction v_transaction		// 这里设为null,则为不存在transaction,
			)
		{
			// Fixed at false, so FTSP_40024 uses the edit path. Its inputs are SoonIDList and
			// Status, both described as Input.
			bool ReturnData = false;

			// 执行以获得数据为目的的动作时，返回的数据。
			DataTable resultTable = new DataTable();
			// 执行以直接操作数据库、无返回值为目的的动作时，返回的数据。
			System.Collections.Hashtable resultParatable = new System.Collections.Hashtable();

			bool _IsSuccess = true;
			string _ErrorMessage = "";

			// Only two field parameters, so the arrays built below have three slots instead of
			// four.
			SqlParameter[] v_aspnet_Rolesparas = new SqlParameter[2];
			v_aspnet_Rolesparas[0] = new SqlParameter("@SoonIDList", v_para.ParaDescription["SoonIDList", ParameterDirection.Input].DataType);
			v_aspnet_Rolesparas[0].Direction = v_para.ParaDescription["SoonIDList", ParameterDirection.Input].IoType;
			v_aspnet_Rolesparas[0].Value = v_para.SoonIDList;
			v_aspnet_Rolesparas[1] = new SqlParameter("@Status", v_para.ParaDescription["Status", ParameterDirection.Input].DataType);
			v_aspnet_Rolesparas[1].Direction = v_para.ParaDescription["Status", ParameterDirection.Input].IoType;
			v_aspnet_Rolesparas[1].Value = v_para.Status;

			//// 获得返回数据的情况下
			if (ReturnData == true)
			{
				try
				{
					SqlParameter[] para = new SqlParameter[3];

					if (v_aspnet_Rolesparas.Length > 0)
					{
						v_aspnet_Rolesparas.CopyTo(para, 1);
					}
					para[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
					para[0].Direction = ParameterDirection.ReturnValue;

					//执行数据库操作方法。
					resultTable = CSqlServerDataQueryAcess.Instance().Run(
						"FTSP_40024",
						para,
						v_connection,
						v_transaction,
						ref resultParatable);
				}
				catch (Exception v_ex)
				{
					_IsSuccess = false;
					_ErrorMessage = v_ex.Message;
				}
			}//end if
			// 不获得返回数据的情况下
			else
			{
				// Worked example: with two field parameters, CopyTo(para, 1) places @SoonIDList at
				// para[1] and @Status at para[2], and para[0] is then set to @tradesysreturn.
				SqlParameter[] para = new SqlParameter[3];

				if (v_aspnet_Rolesparas.Length > 0)
				{
					v_aspnet_Rolesparas.CopyTo(para, 1);
				}
				para[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
				para[0].Direction = ParameterDirection.ReturnValue;
				try
				{
					//执行数据库操作方法。
					resultParatable = CSqlServerDataEditAcess.Instance().Run(
						"FTSP_40024",
						para,
						v_connection,
						v_transaction);
				}
				catch (Exception v_ex)
				{
					_IsSuccess = false;
					_ErrorMessage = v_ex.Message;
				}
			}

			//构造返回值
			CRunReturn v_return = new CRunReturn(_IsSuccess, _ErrorMessage, resultTable, resultParatable);

			// 如果不成功
			if( v_return.IsSuccess==false )
				if( v_transaction != null && v_transaction.Connection != null ) 
				{
					// Rolls back only a still-live transaction; IsSuccess in the returned value
					// already records the failure either way.
					v_transaction.Rollback();
				}
			return v_return;
		}
		/// <summary>
		/// Own-transaction wrapper for FTSP_40025. The result it returns carries the DataTable
		/// produced by the query path.
		/// </summary>
		public CRunReturn Run( CPara_40025 v_para )
		{
			using (SqlConnection _SqlConnection = new SqlConnection(EvlaRa.WebAppPlat.CEnvironment.Instance().CurrentConnectionStr)) {
				_SqlConnection.Open();
				SqlTransaction _SqlTransaction = _SqlConnection.BeginTransaction();

				CRunReturn v_result = Run( v_para
					,_SqlConnection	
					,_SqlTransaction
					);

				if( v_result.IsSuccess)
				{
					_SqlTransaction.Commit();
				}
				return v_result;
			}
		}
		/// <summary>
		/// run 数据Table交换
		/// </summary>
		public CRunReturn Run( 
			CPara_40025 v_para	
			, SqlConnection v_connection		// 这里设为null,则为不存在connection,设为空是因为本类不做数据操作
			, SqlTransaction v_transaction		// 这里设为null,则为不存在transaction,
			)
		{
			// FTSP_40025 is the only procedure in this group fixed to the query path, so its rows
			// come back in resultTable.
			bool ReturnData = true;

			// 执行以获得数据为目的的动作时，返回的数据。
			DataTable resultTable = new DataTable();
			// 执行以直接操作数据库、无返回值为目的的动作时，返回的数据。
			System.Collections.Hashtable resultParatable = new System.Collections.Hashtable();

			bool _IsSuccess = true;
			string _ErrorMessage = "";

			// Seven field parameters. Six are looked up as Input, and ChargeMoney is looked up
			// under ParameterDirection.InputOutput, so ParaDescription must hold an entry for that
			// name with that direction.
			SqlParameter[] v_aspnet_Rolesparas = new SqlParameter[7];
			v_aspnet_Rolesparas[0] = new SqlParameter("@PostID", v_para.ParaDescription["PostID", ParameterDirection.Input].DataType);
			v_aspnet_Rolesparas[0].Direction = v_para.ParaDescription["PostID", ParameterDirection.Input].IoType;
			v_aspnet_Rolesparas[0].Value = v_para.PostID;
			v_aspnet_Rolesparas[1] = new SqlParameter("@FeeMode", v_para.ParaDescription["FeeMode", ParameterDirection.Input].DataType);
			v_aspnet_Rolesparas[1].Direction = v_para.ParaDescription["FeeMode", ParameterDirection.Input].IoType;
			v_aspnet_Rolesparas[1].Value = v_para.FeeMode;
			v_aspnet_Rolesparas[2] = new SqlParameter("@WeightValue", v_para.ParaDescription["WeightValue", ParameterDirection.Input].DataType);
			v_aspnet_Rolesparas[2].Direction = v_para.ParaDescription["WeightValue", ParameterDirection.Input].IoType;
			v_aspnet_Rolesparas[2].Value = v_para.WeightValue;
			v_aspnet_Rolesparas[3] = new SqlParameter("@BulkValue", v_para.ParaDescription["BulkValue", ParameterDirection.Input].DataType);
			v_aspnet_Rolesparas[3].Direction = v_para.ParaDescription["BulkValue", ParameterDirection.Input].IoType;
			v_aspnet_Rolesparas[3].Value = v_para.BulkValue;
			v_aspnet_Rolesparas[4] = new SqlParameter("@PostArea", v_para.ParaDescription["PostArea", ParameterDirection.Input].DataType);
			v_aspnet_Rolesparas[4].Direction = v_para.ParaDescription["PostArea", ParameterDirection.Input].IoType;
			v_aspnet_Rolesparas[4].Value = v_para.PostArea;
			v_aspnet_Rolesparas[5] = new SqlParameter("@IsPackge", v_para.ParaDescription["IsPackge", ParameterDirection.Input].DataType);
			v_aspnet_Rolesparas[5].Direction = v_para.ParaDescription["IsPackge", ParameterDirection.Input].IoType;
			v_aspnet_Rolesparas[5].Value = v_para.IsPackge;
			// ChargeMoney sends its current value from v_para in. This method copies nothing back
			// into v_para, so the caller sees only what ends up in resultTable or resultParatable.
			v_aspnet_Rolesparas[6] = new SqlParameter("@ChargeMoney", v_para.ParaDescription["ChargeMoney", ParameterDirection.InputOutput].DataType);
			v_aspnet_Rolesparas[6].Direction = v_para.ParaDescription["ChargeMoney", ParameterDirection.InputOutput].IoType;
			v_aspnet_Rolesparas[6].Value = v_para.ChargeMoney;

			//// 获得返回数据的情况下
			if (ReturnData == true)
			{
				// resultParatable is passed by ref so the query access class can hand back a
				// Hashtable alongside the DataTable. Whatever it holds when the call returns goes
				// into CRunReturn.
				try
				{
					// Worked example: seven field parameters give an array of eight. CopyTo(para,
					// 1) moves entries 0 to 6 into slots 1 to 7, so @PostID is para[1] and
					// @ChargeMoney is para[7].
					SqlParameter[] para = new SqlParameter[8];

					if (v_aspnet_Rolesparas.Length > 0)
					{
						v_aspnet_Rolesparas.CopyTo(para, 1);
					}
					para[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
					para[0].Direction = ParameterDirection.ReturnValue;

					//执行数据库操作方法。
					resultTable = CSqlServerDataQueryAcess.Instance().Run(
						"FTSP_40025",
						para,
						v_connection,
						v_transaction,
						ref resultParatable);
				}
				catch (Exception v_ex)
				{
					// On a failed query the message is kept and resultTable stays the empty table
					// created above.
					_IsSuccess = false;
					_ErrorMessage = v_ex.Message;
				}
			}//end if
			// 不获得返回数据的情况下
			else
			{
				// This branch is not reached for FTSP_40025 while ReturnData is fixed at true
				// above.
				SqlParameter[] para = new SqlParameter[8];

				if (v_aspnet_Rolesparas.Length > 0)
				{
					v_aspnet_Rolesparas.CopyTo(para, 1);
				}
				para[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
				para[0].Direction = ParameterDirection.ReturnValue;
				try
				{
					//执行数据库操作方法。
					resultParatable = CSqlServerDataEditAcess.Instance().Run(
						"FTSP_40025",
						para,
						v_connection,
						v_transaction);
				}
				catch (Exception v_ex)
				{
					_IsSuccess = false;
					_ErrorMessage = v_ex.Message;
				}
			}

			//构造返回值
			CRunReturn v_return = new CRunReturn(_IsSuccess, _ErrorMessage, resultTable, resultParatable);

			// 如果不成功
			if( v_return.IsSuccess==false )
				if( v_transaction != null && v_transaction.Connection != null ) 
				{
					// If FTSP_40025 failed, the caller's transaction is rolled back even when
					// other procedures ran in it earlier, undoing their work too.
					v_transaction.Rollback();
				}
			return v_return;
		}
		/// <summary>
		/// Own-transaction wrapper for FTSP_40029, committing only when the inner call reports
		/// success.
		/// </summary>
		public CRunReturn Run( CPara_40029 v_para )
		{
			using (SqlConnection _SqlConnection = new SqlConnection(EvlaRa.WebAppPlat.CEnvironment.Instance().CurrentConnectionStr)) {
				_SqlConnection.Open();
				SqlTransaction _SqlTransaction = _SqlConnection.BeginTransaction();

				CRunReturn v_result = Run( v_para
					,_SqlConnection	
					,_SqlTransaction
					);

				if( v_result.IsSuccess)
				{
					_SqlTransaction.Commit();
				}
				return v_result;
			}
		}
		/// <summary>
		/// run 数据Table交换
		/// </summary>
		public CRunReturn Run( 
			CPara_40029 v_para	
			, SqlConnection v_connection		// 这里设为null,则为不存在connection,设为空是因为本类不做数据操作
			, SqlTransaction v_transaction		// 这里设为null,则为不存在transaction,
			)
		{
			// Fixed at false, so FTSP_40029 goes through the edit path. Its key, property and SQL
			// name are spelled soonId, unlike SoonID in the FTSP_40021 and FTSP_40022 calls.
			bool ReturnData = false;

			// 执行以获得数据为目的的动作时，返回的数据。
			DataTable resultTable = new DataTable();
			// 执行以直接操作数据库、无返回值为目的的动作时，返回的数据。
			System.Collections.Hashtable resultParatable = new System.Collections.Hashtable();

			bool _IsSuccess = true;
			string _ErrorMessage = "";

			// Two field parameters, @soonId and @BoxId, so para below has three slots.
			SqlParameter[] v_aspnet_Rolesparas = new SqlParameter[2];
			v_aspnet_Rolesparas[0] = new SqlParameter("@soonId", v_para.ParaDescription["soonId", ParameterDirection.Input].DataType);
			v_aspnet_Rolesparas[0].Direction = v_para.ParaDescription["soonId", ParameterDirection.Input].IoType;
			v_aspnet_Rolesparas[0].Value = v_para.soonId;
			v_aspnet_Rolesparas[1] = new SqlParameter("@BoxId", v_para.ParaDescription["BoxId", ParameterDirection.Input].DataType);
			v_aspnet_Rolesparas[1].Direction = v_para.ParaDescription["BoxId", ParameterDirection.Input].IoType;
			v_aspnet_Rolesparas[1].Value = v_para.BoxId;

			//// 获得返回数据的情况下
			if (ReturnData == true)
			{
				try
				{
					SqlParameter[] para = new SqlParameter[3];

					if (v_aspnet_Rolesparas.Length > 0)
					{
						v_aspnet_Rolesparas.CopyTo(para, 1);
					}
					para[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
					para[0].Direction = ParameterDirection.ReturnValue;

					//执行数据库操作方法。
					resultTable = CSqlServerDataQueryAcess.Instance().Run(
						"FTSP_40029",
						para,
						v_connection,
						v_transaction,
						ref resultParatable);
				}
				catch (Exception v_ex)
				{
					_IsSuccess = false;
					_ErrorMessage = v_ex.Message;
				}
			}//end if
			// 不获得返回数据的情况下
			else
			{
				SqlParameter[] para = new SqlParameter[3];

				if (v_aspnet_Rolesparas.Length > 0)
				{
					v_aspnet_Rolesparas.CopyTo(para, 1);
				}
				para[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
				para[0].Direction = ParameterDirection.ReturnValue;
				try
				{
					//执行数据库操作方法。
					resultParatable = CSqlServerDataEditAcess.Instance().Run(
						"FTSP_40029",
						para,
						v_connection,
						v_transaction);
				}
				catch (Exception v_ex)
				{
					_IsSuccess = false;
					_ErrorMessage = v_ex.Message;
				}
			}

			//构造返回值
			CRunReturn v_return = new CRunReturn(_IsSuccess, _ErrorMessage, resultTable, resultParatable);

			// 如果不成功
			if( v_return.IsSuccess==false )
				if( v_transaction != null && v_transaction.Connection != null ) 
				{
					v_transaction.Rollback();
				}
			return v_return;
		}
		/// <summary>
		/// Own-transaction wrapper for FTSP_40030. Both of its paths run inside the one transaction
		/// begun here.
		/// </summary>
		public CRunReturn Run( CPara_40030 v_para )
		{
			using (SqlConnection _SqlConnection = new SqlConnection(EvlaRa.WebAppPlat.CEnvironment.Instance().CurrentConnectionStr)) {
				_SqlConnection.Open();
				SqlTransaction _SqlTransaction = _SqlConnection.BeginTransaction();

				CRunReturn v_result = Run( v_para
					,_SqlConnection	
					,_SqlTransaction
					);

				if( v_result.IsSuccess)
				{
					_SqlTransaction.Commit();
				}
				return v_result;
			}
		}
		/// <summary>
		/// run 数据Table交换
		/// </summary>
		public CRunReturn Run( 
			CPara_40030 v_para	
			, SqlConnection v_connection		// 这里设为null,则为不存在connection,设为空是因为本类不做数据操作
			, SqlTransaction v_transaction		// 这里设为null,则为不存在transaction,
			)
		{
			// Starts false but is switched on below by EditMode, so this procedure can use either
			// path.
			bool ReturnData = false;

			// 执行以获得数据为目的的动作时，返回的数据。
			DataTable resultTable = new DataTable();
			// 执行以直接操作数据库、无返回值为目的的动作时，返回的数据。
			System.Collections.Hashtable resultParatable = new System.Collections.Hashtable();

			bool _IsSuccess = true;
			string _ErrorMessage = "";

			// EditMode 0 selects the query path and returns rows in resultTable. Any other value,
			// for example 1, selects the edit path and returns only the Hashtable. The same value
			// is also sent to FTSP_40030 as @EditMode, so one field drives both this branch and
			// the procedure's own handling.
			if( v_para.EditMode == 0 )
				ReturnData = true;

			SqlParameter[] v_aspnet_Rolesparas = new SqlParameter[3];
			v_aspnet_Rolesparas[0] = new SqlParameter("@EditMode", v_para.ParaDescription["EditMode", ParameterDirection.Input].DataType);
			v_aspnet_Rolesparas[0].Direction = v_para.ParaDescription["EditMode", ParameterDirection.Input].IoType;
			v_aspnet_Rolesparas[0].Value = v_para.EditMode;
			// ID is looked up under ParameterDirection.InputOutput, so ParaDescription needs an ID
			// entry with that direction. Its current value is sent in, and nothing is copied back
			// into v_para here.
			v_aspnet_Rolesparas[1] = new SqlParameter("@ID", v_para.ParaDescription["ID", ParameterDirection.InputOutput].DataType);
			v_aspnet_Rolesparas[1].Direction = v_para.ParaDescription["ID", ParameterDirection.InputOutput].IoType;
			v_aspnet_Rolesparas[1].Value = v_para.ID;
			v_aspnet_Rolesparas[2] = new SqlParameter("@KindName", v_para.ParaDescription["KindName", ParameterDirection.Input].DataType);
			v_aspnet_Rolesparas[2].Direction = v_para.ParaDescription["KindName", ParameterDirection.Input].IoType;
			v_aspnet_Rolesparas[2].Value = v_para.KindName;

			//// 获得返回数据的情况下
			if (ReturnData == true)
			{
				try
				{
					// Three field parameters plus the return slot: para[1] is @EditMode, para[2]
					// is @ID and para[3] is @KindName.
					SqlParameter[] para = new SqlParameter[4];

					if (v_aspnet_Rolesparas.Length > 0)
					{
						v_aspnet_Rolesparas.CopyTo(para, 1);
					}
					para[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
					para[0].Direction = ParameterDirection.ReturnValue;

					//执行数据库操作方法。
					resultTable = CSqlServerDataQueryAcess.Instance().Run(
						"FTSP_40030",
						para,
						v_connection,
						v_transaction,
						ref resultParatable);
				}
				catch (Exception v_ex)
				{
					_IsSuccess = false;
					_ErrorMessage = v_ex.Message;
				}
			}//end if
			// 不获得返回数据的情况下
			else
			{
				SqlParameter[] para = new SqlParameter[4];

				if (v_aspnet_Rolesparas.Length > 0)
				{
					v_aspnet_Rolesparas.CopyTo(para, 1);
				}
				para[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
				para[0].Direction = ParameterDirection.ReturnValue;
				try
				{
					//执行数据库操作方法。
					resultParatable = CSqlServerDataEditAcess.Instance().Run(
						"FTSP_40030",
						para,
						v_connection,
						v_transaction);
				}
				catch (Exception v_ex)
				{
					_IsSuccess = false;
					_ErrorMessage = v_ex.Message;
				}
			}

			//构造返回值
			CRunReturn v_return = new CRunReturn(_IsSuccess, _ErrorMessage, resultTable, resultParatable);

			// 如果不成功
			if( v_return.IsSuccess==false )
				if( v_transaction != null && v_transaction.Connection != null ) 
				{
					v_transaction.Rollback();
				}
			return v_return;
		}
		/// <summary>
		/// Own-transaction wrapper for FTSP_40031, with the same commit-on-success rule.
		/// </summary>
		public CRunReturn Run( CPara_40031 v_para )
		{
			using (SqlConnection _SqlConnection = new SqlConnection(EvlaRa.WebAppPlat.CEnvironment.Instance().CurrentConnectionStr)) {
				_SqlConnection.Open();
				SqlTransaction _SqlTransaction = _SqlConnection.BeginTransaction();

				CRunReturn v_result = Run( v_para
					,_SqlConnection	
					,_SqlTransaction
					);

				if( v_result.IsSuccess)
				{
					_SqlTransaction.Commit();
				}
				return v_result;
			}
		}
		/// <summary>
		/// run 数据Table交换
		/// </summary>
		public CRunReturn Run( 
			CPara_40031 v_para	
			, SqlConnection v_connection		// 这里设为null,则为不存在connection,设为空是因为本类不做数据操作
			, SqlTransaction v_transaction		// 这里设为null,则为不存在transaction,
			)
		{
			bool ReturnData = false;

			// 执行以获得数据为目的的动作时，返回的数据。
			DataTable resultTable = new DataTable();
			// 执行以直接操作数据库、无返回值为目的的动作时，返回的数据。
			System.Collections.Hashtable resultParatable = new System.Collections.Hashtable();

			bool _IsSuccess = true;
			string _ErrorMessage = "";

			// As for FTSP_40030, EditMode 0 fetches rows through the query path and any other
			// value goes through the edit path.
			if( v_para.EditMode == 0 )
				ReturnData = true;

			// Four inputs, all looked up as Input: @EditMode, @Kind, @MasterID and @ListID, giving
			// a five-slot para array below.
			SqlParameter[] v_aspnet_Rolesparas = new SqlParameter[4];
			v_aspnet_Rolesparas[0] = new SqlParameter("@EditMode", v_para.ParaDescription["EditMode", ParameterDirection.Input].DataType);
			v_aspnet_Rolesparas[0].Direction = v_para.ParaDescription["EditMode", ParameterDirection.Input].IoType;
			v_aspnet_Rolesparas[0].Value = v_para.EditMode;
			v_aspnet_Rolesparas[1] = new SqlParameter("@Kind", v_para.ParaDescription["Kind", ParameterDirection.Input].DataType);
			v_aspnet_Rolesparas[1].Direction = v_para.ParaDescription["Kind", ParameterDirection.Input].IoType;
			v_aspnet_Rolesparas[1].Value = v_para.Kind;
			v_aspnet_Rolesparas[2] = new SqlParameter("@MasterID", v_para.ParaDescription["MasterID", ParameterDirection.Input].DataType);
			v_aspnet_Rolesparas[2].Direction = v_para.ParaDescription["MasterID", ParameterDirection.Input].IoType;
			v_aspnet_Rolesparas[2].Value = v_para.MasterID;
			v_aspnet_Rolesparas[3] = new SqlParameter("@ListID", v_para.ParaDescription["ListID", ParameterDirection.Input].DataType);
			v_aspnet_Rolesparas[3].Direction = v_para.ParaDescription["ListID", ParameterDirection.Input].IoType;
			v_aspnet_Rolesparas[3].Value = v_para.ListID;

			//// 获得返回数据的情况下
			if (ReturnData == true)
			{
				try
				{
					// Worked example: the four fields land in para[1] to para[4] in the order
					// built above, behind the return value in para[0].
					SqlParameter[] para = new SqlParameter[5];

					if (v_aspnet_Rolesparas.Length > 0)
					{
						v_aspnet_Rolesparas.CopyTo(para, 1);
					}
					para[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
					para[0].Direction = ParameterDirection.ReturnValue;

					//执行数据库操作方法。
					resultTable = CSqlServerDataQueryAcess.Instance().Run(
						"FTSP_40031",
						para,
						v_connection,
						v_transaction,
						ref resultParatable);
				}
				catch (Exception v_ex)
				{
					_IsSuccess = false;
					_ErrorMessage = v_ex.Message;
				}
			}//end if
			// 不获得返回数据的情况下
			else
			{
				SqlParameter[] para = new SqlParameter[5];

				if (v_aspnet_Rolesparas.Length > 0)
				{
					v_aspnet_Rolesparas.CopyTo(para, 1);
				}
				para[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
				para[0].Direction = ParameterDirection.ReturnValue;
				try
				{
					//执行数据库操作方法。
					resultParatable = CSqlServerDataEditAcess.Instance().Run(
						"FTSP_40031",
						para,
						v_connection,
						v_transaction);
				}
				catch (Exception v_ex)
				{
					_IsSuccess = false;
					_ErrorMessage = v_ex.Message;
				}
			}

			//构造返回值
			CRunReturn v_return = new CRunReturn(_IsSuccess, _ErrorMessage, resultTable, resultParatable);

			// 如果不成功
			if( v_return.IsSuccess==false )
				if( v_transaction != null && v_transaction.Connection != null ) 
				{
					v_transaction.Rollback();
				}
			return v_return;
		}
		/// <summary>
		/// Own-transaction wrapper for FTSP_40032.
		/// </summary>
		public CRunReturn Run( CPara_40032 v_para )
		{
			using (SqlConnection _SqlConnection = new SqlConnection(EvlaRa.WebAppPlat.CEnvironment.Instance().CurrentConnectionStr)) {
				_SqlConnection.Open();
				SqlTransaction _SqlTransaction = _SqlConnection.BeginTransaction();

				CRunReturn v_result = Run( v_para
					,_SqlConnection	
					,_SqlTransaction
					);

				if( v_result.IsSuccess)
				{
					_SqlTransaction.Commit();
				}
				return v_result;
			}
		}
		/// <summary>
		/// run 数据Table交换
		/// </summary>
		public CRunReturn Run( 
			CPara_40032 v_para	
			, SqlConnection v_connection		// 这里设为null,则为不存在connection,设为空是因为本类不做数据操作
			, SqlTransaction v_transaction		// 这里设为null,则为不存在transaction,
			)
		{
			bool ReturnData = false;

			// 执行以获得数据为目的的动作时，返回的数据。
			DataTable resultTable = new DataTable();
			// 执行以直接操作数据库、无返回值为目的的动作时，返回的数据。
			System.Collections.Hashtable resultParatable = new System.Collections.Hashtable();

			bool _IsSuccess = true;
			string _ErrorMessage = "";

			// EditMode 0 again selects the DataTable path. Other values select the Hashtable path.
			if( v_para.EditMode == 0 )
				ReturnData = true;

			// Six field parameters. @ID is keyed as InputOutput, as in FTSP_40030, and the other
			// five are keyed as Input.
			SqlParameter[] v_aspnet_Rolesparas = new SqlParameter[6];
			v_aspnet_Rolesparas[0] = new SqlParameter("@EditMode", v_para.ParaDescription["EditMode", ParameterDirection.Input].DataType);
			v_aspnet_Rolesparas[0].Direction = v_para.ParaDescription["EditMode", ParameterDirection.Input].IoType;
			v_aspnet_Rolesparas[0].Value = v_para.EditMode;
			v_aspnet_Rolesparas[1] = new SqlParameter("@ID", v_para.ParaDescription["ID", ParameterDirection.InputOutput].DataType);
			v_aspnet_Rolesparas[1].Direction = v_para.ParaDescription["ID", ParameterDirection.InputOutput].IoType;
			v_aspnet_Rolesparas[1].Value = v_para.ID;
			v_aspnet_Rolesparas[2] = new SqlParameter("@BoxType", v_para.ParaDescription["BoxType", ParameterDirection.Input].DataType);
			v_aspnet_Rolesparas[2].Direction = v_para.ParaDescription["BoxType", ParameterDirection.Input].IoType;
			v_aspnet_Rolesparas[2].Value = v_para.BoxType;
			v_aspnet_Rolesparas[3] = new SqlParameter("@ParentID", v_para.ParaDescription["ParentID", ParameterDirection.Input].DataType);
			v_aspnet_Rolesparas[3].Direction = v_para.ParaDescription["ParentID", ParameterDirection.Input].IoType;
			v_aspnet_Rolesparas[3].Value = v_para.ParentID;
			v_aspnet_Rolesparas[4] = new SqlParameter("@BoxName", v_para.ParaDescription["BoxName", ParameterDirection.Input].DataType);
			v_aspnet_Rolesparas[4].Direction = v_para.ParaDescription["BoxName", ParameterDirection.Input].IoType;
			v_aspnet_Rolesparas[4].Value = v_para.BoxName;
			v_aspnet_Rolesparas[5] = new SqlParameter("@SortID", v_para.ParaDescription["SortID", ParameterDirection.Input].DataType);
			v_aspnet_Rolesparas[5].Direction = v_para.ParaDescription["SortID", ParameterDirection.Input].IoType;
			v_aspnet_Rolesparas[5].Value = v_para.SortID;

			//// 获得返回数据的情况下
			if (ReturnData == true)
			{
				try
				{
					// Six field parameters give seven slots: the return value at 0, then
					// @EditMode, @ID, @BoxType, @ParentID, @BoxName and @SortID at 1 to 6. The
					// order of para follows the order of v_aspnet_Rolesparas.
					SqlParameter[] para = new SqlParameter[7];

					if (v_aspnet_Rolesparas.Length > 0)
					{
						v_aspnet_Rolesparas.CopyTo(para, 1);
					}
					para[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
					para[0].Direction = ParameterDirection.ReturnValue;

					//执行数据库操作方法。
					resultTable = CSqlServerDataQueryAcess.Instance().Run(
						"FTSP_40032",
						para,
						v_connection,
						v_transaction,
						ref resultParatable);
				}
				catch (Exception v_ex)
				{
					_IsSuccess = false;
					_ErrorMessage = v_ex.Message;
				}
			}//end if
			// 不获得返回数据的情况下
			else
			{
				SqlParameter[] para = new SqlParameter[7];

				if (v_aspnet_Rolesparas.Length > 0)
				{
					v_aspnet_Rolesparas.CopyTo(para, 1);
				}
				para[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
				para[0].Direction = ParameterDirection.ReturnValue;
				try
				{
					//执行数据库操作方法。
					resultParatable = CSqlServerDataEditAcess.Instance().Run(
						"FTSP_40032",
						para,
						v_connection,
						v_transaction);
				}
				catch (Exception v_ex)
				{
					_IsSuccess = false;
					_ErrorMessage = v_ex.Message;
				}
			}

			//构造返回值
			CRunReturn v_return = new CRunReturn(_IsSuccess, _ErrorMessage, resultTable, resultParatable);

			// 如果不成功
			if( v_return.IsSuccess==false )
				if( v_transaction != null && v_transaction.Connection != null ) 
				{
					// Ends the caller's transaction on failure, so the one-argument wrapper above
					// skips its Commit.
					v_transaction.Rollback();
				}
			return v_return;
		}
		/// <summary>
		/// Own-transaction wrapper for CPara_40034. It hands the new connection and transaction to
		/// the three-argument Run overload for that type and commits only when that call reports
		/// success.
		/// </summary>
		public CRunReturn Run( CPara_40034 v_para )
		{
			using (SqlConnection _SqlConnection = new SqlConnection(EvlaRa.WebAppPlat.CEnvironment.Instance().CurrentConnectionStr)) {
				_SqlConnection.Open();
				// The transaction begun here is the one the inner call rolls back on failure, so
				// this wrapper never has to roll back itself.
				SqlTransaction _SqlTransaction = _SqlConnection.BeginTransaction();

				CRunReturn v_result = Run( v_para
					,_SqlConnection	
					,_SqlTransaction
					);

				if( v_result.IsSuccess)
				{
					_SqlTransaction.Commit();
				}
				return v_result;
			}
		}
#endregion
	}
}
