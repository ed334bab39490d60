/*
 * Runs statistics stored procedures through SQL Server inside a transaction and wraps each outcome
 * in a CRunReturn. Each three-argument Run overload turns its parameter object into twenty
 * SqlParameters, taking each one's SQL type and direction from the object's ParaDescription. Date
 * strings that are blank or contain the 1900-01-01 literal are sent as DBNull. An integer
 * @tradesysreturn slot is prepended and the call goes through the edit-access singleton. A caught
 * exception becomes a failed result, and a failure rolls back the given transaction while it is
 * still live. The one-argument overloads open their own connection and transaction, delegate to
 * the matching three-argument overload, and commit only on success.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Collections;
using EvlaRa.WebAppPlat;
using DataLib = EvlaRa.DataLib;

namespace PelteVio.Carry
{
	public partial class CCarry
	{
		/// <summary>
		/// 存货明细表
		/// </summary>
		public DataLib.CRunReturn Run( CPara_stat300105 v_para , System.Data.SqlClient.SqlConnection v_connection , System.Data.SqlClient.SqlTransaction v_transaction )
		{
			// Chooses the execution path: true would run the query access and fill m_dt, false
			// runs the edit access, which fills only m_ht. With the value set here the procedure
			// runs through the edit access, and m_dt is returned as the empty table created on the
			// next line.
			bool m_getdataset = false;
			// Created up front so CRunReturn always receives a non-null, column-less table, even
			// when the procedure call fails.
			System.Data.DataTable m_dt = new System.Data.DataTable();
			// Starts empty and is replaced only by the Hashtable a completed call returns, so
			// after a caught exception the result carries this empty table.
			Hashtable m_ht = new Hashtable();

			//设置一个标记位.成功(true)失败(false)
			bool m_flag = true;
			//设置一个消息内容
			string m_strErrMessage = "";
				
			//构建数据库参数数组
			System.Data.SqlClient.SqlParameter[] inputParameters = new System.Data.SqlClient.SqlParameter[20];
			// Each parameter's SqlDbType and Direction come from ParaDescription, indexed by the
			// name without the '@' and by a direction key. The name string must match an entry
			// there, or the lookup fails before any database work. Slots 0 through 12 use the
			// Input key and take their Value from the field of v_para with the same name.
			inputParameters[0] = new System.Data.SqlClient.SqlParameter ("@OpCode", v_para.ParaDescription["OpCode",ParameterDirection.Input].DataType);
			// Direction is read from the description's IoType rather than fixed in code, so the
			// description alone decides how this slot is exchanged with the procedure.
			inputParameters[0].Direction = v_para.ParaDescription["OpCode",ParameterDirection.Input].IoType;
			inputParameters[0].Value = v_para.OpCode;
			inputParameters[1] = new System.Data.SqlClient.SqlParameter ("@dtfShipping", v_para.ParaDescription["dtfShipping",ParameterDirection.Input].DataType);
			inputParameters[1].Direction = v_para.ParaDescription["dtfShipping",ParameterDirection.Input].IoType;
			// Date strings that are empty after trimming, or that contain the literal anywhere, go
			// to the procedure as DBNull instead of text. For example, '   ' and '1900-01-01
			// 00:00:00' both become DBNull, and any other text is passed unchanged for SQL Server
			// to convert. Trim on a null field throws here, outside every try block, so the method
			// exits with that exception instead of returning a failed CRunReturn.
			if(v_para.dtfShipping.Trim() == "" || v_para.dtfShipping.Trim().IndexOf("1900-01-01") != -1)
				inputParameters[1].Value = System.DBNull.Value;
			else
				inputParameters[1].Value = v_para.dtfShipping;
			inputParameters[2] = new System.Data.SqlClient.SqlParameter ("@dttShipping", v_para.ParaDescription["dttShipping",ParameterDirection.Input].DataType);
			inputParameters[2].Direction = v_para.ParaDescription["dttShipping",ParameterDirection.Input].IoType;
			// The end of the shipping range follows the same blank-or-literal rule as the start
			// above, so either bound can be left open on its own.
			if(v_para.dttShipping.Trim() == "" || v_para.dttShipping.Trim().IndexOf("1900-01-01") != -1)
				inputParameters[2].Value = System.DBNull.Value;
			else
				inputParameters[2].Value = v_para.dttShipping;
			// Non-date filters are passed exactly as v_para holds them, without the
			// blank-to-DBNull rule used for the date fields.
			inputParameters[3] = new System.Data.SqlClient.SqlParameter ("@CustID", v_para.ParaDescription["CustID",ParameterDirection.Input].DataType);
			inputParameters[3].Direction = v_para.ParaDescription["CustID",ParameterDirection.Input].IoType;
			inputParameters[3].Value = v_para.CustID;
			inputParameters[4] = new System.Data.SqlClient.SqlParameter ("@PayMode", v_para.ParaDescription["PayMode",ParameterDirection.Input].DataType);
			inputParameters[4].Direction = v_para.ParaDescription["PayMode",ParameterDirection.Input].IoType;
			inputParameters[4].Value = v_para.PayMode;
			inputParameters[5] = new System.Data.SqlClient.SqlParameter ("@TransMode", v_para.ParaDescription["TransMode",ParameterDirection.Input].DataType);
			inputParameters[5].Direction = v_para.ParaDescription["TransMode",ParameterDirection.Input].IoType;
			inputParameters[5].Value = v_para.TransMode;
			inputParameters[6] = new System.Data.SqlClient.SqlParameter ("@StartPlace", v_para.ParaDescription["StartPlace",ParameterDirection.Input].DataType);
			inputParameters[6].Direction = v_para.ParaDescription["StartPlace",ParameterDirection.Input].IoType;
			inputParameters[6].Value = v_para.StartPlace;
			inputParameters[7] = new System.Data.SqlClient.SqlParameter ("@EndPlace", v_para.ParaDescription["EndPlace",ParameterDirection.Input].DataType);
			inputParameters[7].Direction = v_para.ParaDescription["EndPlace",ParameterDirection.Input].IoType;
			inputParameters[7].Value = v_para.EndPlace;
			inputParameters[8] = new System.Data.SqlClient.SqlParameter ("@PriceTerm", v_para.ParaDescription["PriceTerm",ParameterDirection.Input].DataType);
			inputParameters[8].Direction = v_para.ParaDescription["PriceTerm",ParameterDirection.Input].IoType;
			inputParameters[8].Value = v_para.PriceTerm;
			inputParameters[9] = new System.Data.SqlClient.SqlParameter ("@GoodsCode", v_para.ParaDescription["GoodsCode",ParameterDirection.Input].DataType);
			inputParameters[9].Direction = v_para.ParaDescription["GoodsCode",ParameterDirection.Input].IoType;
			inputParameters[9].Value = v_para.GoodsCode;
			inputParameters[10] = new System.Data.SqlClient.SqlParameter ("@CreateTimeB", v_para.ParaDescription["CreateTimeB",ParameterDirection.Input].DataType);
			inputParameters[10].Direction = v_para.ParaDescription["CreateTimeB",ParameterDirection.Input].IoType;
			// The creation-time bounds follow the same rule as the shipping dates: blank, or
			// containing the literal, means DBNull.
			if(v_para.CreateTimeB.Trim() == "" || v_para.CreateTimeB.Trim().IndexOf("1900-01-01") != -1)
				inputParameters[10].Value = System.DBNull.Value;
			else
				inputParameters[10].Value = v_para.CreateTimeB;
			inputParameters[11] = new System.Data.SqlClient.SqlParameter ("@CreateTimeE", v_para.ParaDescription["CreateTimeE",ParameterDirection.Input].DataType);
			inputParameters[11].Direction = v_para.ParaDescription["CreateTimeE",ParameterDirection.Input].IoType;
			if(v_para.CreateTimeE.Trim() == "" || v_para.CreateTimeE.Trim().IndexOf("1900-01-01") != -1)
				inputParameters[11].Value = System.DBNull.Value;
			else
				inputParameters[11].Value = v_para.CreateTimeE;
			inputParameters[12] = new System.Data.SqlClient.SqlParameter ("@GoodsCName", v_para.ParaDescription["GoodsCName",ParameterDirection.Input].DataType);
			inputParameters[12].Direction = v_para.ParaDescription["GoodsCName",ParameterDirection.Input].IoType;
			inputParameters[12].Value = v_para.GoodsCName;

			// Slots 13 through 19 are looked up under the ReturnValue key and are given no Value.
			// What they exchange with the procedure is set only by the IoType and DataType stored
			// in ParaDescription for each name.
			inputParameters[13] = new System.Data.SqlClient.SqlParameter ("@WriteTime", v_para.ParaDescription["WriteTime",ParameterDirection.ReturnValue].DataType);
			inputParameters[13].Direction = v_para.ParaDescription["WriteTime",ParameterDirection.ReturnValue].IoType;
			inputParameters[14] = new System.Data.SqlClient.SqlParameter ("@CarryNum", v_para.ParaDescription["CarryNum",ParameterDirection.ReturnValue].DataType);
			inputParameters[14].Direction = v_para.ParaDescription["CarryNum",ParameterDirection.ReturnValue].IoType;
			inputParameters[15] = new System.Data.SqlClient.SqlParameter ("@GoodsNum", v_para.ParaDescription["GoodsNum",ParameterDirection.ReturnValue].DataType);
			inputParameters[15].Direction = v_para.ParaDescription["GoodsNum",ParameterDirection.ReturnValue].IoType;
			inputParameters[16] = new System.Data.SqlClient.SqlParameter ("@CarryPercent", v_para.ParaDescription["CarryPercent",ParameterDirection.ReturnValue].DataType);
			inputParameters[16].Direction = v_para.ParaDescription["CarryPercent",ParameterDirection.ReturnValue].IoType;
			inputParameters[17] = new System.Data.SqlClient.SqlParameter ("@MoneyKind", v_para.ParaDescription["MoneyKind",ParameterDirection.ReturnValue].DataType);
			inputParameters[17].Direction = v_para.ParaDescription["MoneyKind",ParameterDirection.ReturnValue].IoType;
			inputParameters[18] = new System.Data.SqlClient.SqlParameter ("@FCTotalMoney", v_para.ParaDescription["FCTotalMoney",ParameterDirection.ReturnValue].DataType);
			inputParameters[18].Direction = v_para.ParaDescription["FCTotalMoney",ParameterDirection.ReturnValue].IoType;
			inputParameters[19] = new System.Data.SqlClient.SqlParameter ("@TotalMoney", v_para.ParaDescription["TotalMoney",ParameterDirection.ReturnValue].DataType);
			inputParameters[19].Direction = v_para.ParaDescription["TotalMoney",ParameterDirection.ReturnValue].IoType;
			if(m_getdataset)
			{
				try
				{
				System.Data.SqlClient.SqlParameter[] queryInputParameters = new System.Data.SqlClient.SqlParameter[21];
				if(inputParameters.Length > 0)
					inputParameters.CopyTo( queryInputParameters , 1 );
					queryInputParameters[0] = new System.Data.SqlClient.SqlParameter(
						"@tradesysreturn",System.Data.SqlDbType.Int );
					queryInputParameters[0].Direction = System.Data.ParameterDirection.ReturnValue;
					m_dt = DataComponent.SqlServer.CSqlServerDataQueryAcess.Instance().Run( "FTSP_300105", queryInputParameters, v_connection , v_transaction , ref m_ht );
				}
				catch(System.Exception ex)
				{
					m_flag = false;
					m_strErrMessage = ex.Message;
				}
			}
			else
			{
				// The procedure call uses 21 slots: the 20 built above, shifted up by one, plus
				// the status slot at index 0. CopyTo with start index 1 moves inputParameters[0]
				// (@OpCode) to index 1 and inputParameters[19] (@TotalMoney) to index 20. A
				// smaller target array would make CopyTo throw, and that throw would happen
				// outside the try.
				System.Data.SqlClient.SqlParameter[] ExecInputParameters = new System.Data.SqlClient.SqlParameter[21];
				// inputParameters is created with 20 entries, so this test is always true and the
				// copy runs on every call.
				if(inputParameters.Length > 0)
					inputParameters.CopyTo( ExecInputParameters , 1 );
				// A new integer @tradesysreturn slot is created on each call. Its ReturnValue
				// direction makes SqlClient place the procedure's RETURN status in it.
				ExecInputParameters[0] = new System.Data.SqlClient.SqlParameter(
					"@tradesysreturn",System.Data.SqlDbType.Int );
				ExecInputParameters[0].Direction = System.Data.ParameterDirection.ReturnValue;
				try
				{
					// Executes FTStatSP_300105 on the caller's connection and transaction, and the
					// returned Hashtable becomes m_ht. ExecInputParameters holds the same
					// SqlParameter instances as inputParameters, so any value the call writes into
					// a parameter is visible through either array.
					m_ht = DataComponent.SqlServer.CSqlServerDataEditAcess.Instance().Run( "FTStatSP_300105", ExecInputParameters, v_connection, v_transaction );
				}
				catch(System.Exception ex)
				{
					// Any exception from the call becomes a failed result that carries only
					// ex.Message. The exception type and stack trace are not kept, and m_ht keeps
					// its empty initial value.
					m_flag = false;
					m_strErrMessage = ex.Message;
				}
			}
			// The caller receives the flag, message, table and hashtable in one object whether or
			// not the call succeeded.
			DataLib.CRunReturn m_CRunReturn = new EvlaRa.DataLib.CRunReturn( m_flag , m_strErrMessage , m_dt , m_ht );
			// On failure the rollback happens here, inside the worker, so a caller sharing
			// v_transaction across several Run calls also loses earlier work in that transaction.
			// The Connection test skips a transaction that has already completed, because
			// SqlTransaction.Connection is null after commit or rollback and a second Rollback
			// would throw.
			if(!m_CRunReturn.IsSuccess && v_transaction != null && v_transaction.Connection != null)
				v_transaction.Rollback();
			// On success nothing is committed here; committing is left to whoever owns
			// v_transaction, such as the one-argument overloads below.
			return m_CRunReturn;
		}

		/// <summary>
		/// 存货明细表
		/// </summary>
		public DataLib.CRunReturn Run( CPara_stat300106 v_para )
		{
			// Opens a connection of its own from CEnvironment's current connection string. The
			// using block disposes it on every exit, including an exception thrown by the
			// delegated call.
			using(System.Data.SqlClient.SqlConnection m_Conn = new System.Data.SqlClient.SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
			{
				// Open runs outside any try, so a connection failure throws out of this Run
				// instead of producing a failed CRunReturn.
				m_Conn.Open() ;
				// This transaction lives only for this call. The three-argument overload uses it
				// for the procedure and rolls it back itself on failure.
				System.Data.SqlClient.SqlTransaction m_Trans = m_Conn.BeginTransaction();
				DataLib.CRunReturn oReturn = Run( v_para , m_Conn , m_Trans );
				// Commit happens only when the result reports success; on failure the worker has
				// already rolled back. If the worker throws instead of returning, the transaction
				// is neither committed nor rolled back here and is left to the connection's
				// disposal.
				if(oReturn.IsSuccess)
					m_Trans.Commit();
				// Returns the CRunReturn the worker built, so its flag and message reach the
				// caller unchanged.
				return oReturn;
			}
		}

		/// <summary>
		/// 存货明细表
		/// </summary>
		public DataLib.CRunReturn Run( CPara_stat300106 v_para , System.Data.SqlClient.SqlConnection v_connection , System.Data.SqlClient.SqlTransaction v_transaction )
		{
			// Built the same way as the 300105 worker: the same twenty names, types, order and
			// DBNull rules. Only the procedure name in the execute call differs.
			bool m_getdataset = false;
			System.Data.DataTable m_dt = new System.Data.DataTable();
			Hashtable m_ht = new Hashtable();

			//设置一个标记位.成功(true)失败(false)
			bool m_flag = true;
			//设置一个消息内容
			string m_strErrMessage = "";
				
			//构建数据库参数数组
			System.Data.SqlClient.SqlParameter[] inputParameters = new System.Data.SqlClient.SqlParameter[20];
			inputParameters[0] = new System.Data.SqlClient.SqlParameter ("@OpCode", v_para.ParaDescription["OpCode",ParameterDirection.Input].DataType);
			inputParameters[0].Direction = v_para.ParaDescription["OpCode",ParameterDirection.Input].IoType;
			inputParameters[0].Value = v_para.OpCode;
			inputParameters[1] = new System.Data.SqlClient.SqlParameter ("@dtfShipping", v_para.ParaDescription["dtfShipping",ParameterDirection.Input].DataType);
			inputParameters[1].Direction = v_para.ParaDescription["dtfShipping",ParameterDirection.Input].IoType;
			// As in the 300105 worker, a blank date or one containing the literal becomes DBNull,
			// and a null field throws before any try block.
			if(v_para.dtfShipping.Trim() == "" || v_para.dtfShipping.Trim().IndexOf("1900-01-01") != -1)
				inputParameters[1].Value = System.DBNull.Value;
			else
				inputParameters[1].Value = v_para.dtfShipping;
			inputParameters[2] = new System.Data.SqlClient.SqlParameter ("@dttShipping", v_para.ParaDescription["dttShipping",ParameterDirection.Input].DataType);
			inputParameters[2].Direction = v_para.ParaDescription["dttShipping",ParameterDirection.Input].IoType;
			if(v_para.dttShipping.Trim() == "" || v_para.dttShipping.Trim().IndexOf("1900-01-01") != -1)
				inputParameters[2].Value = System.DBNull.Value;
			else
				inputParameters[2].Value = v_para.dttShipping;
			inputParameters[3] = new System.Data.SqlClient.SqlParameter ("@CustID", v_para.ParaDescription["CustID",ParameterDirection.Input].DataType);
			inputParameters[3].Direction = v_para.ParaDescription["CustID",ParameterDirection.Input].IoType;
			inputParameters[3].Value = v_para.CustID;
			inputParameters[4] = new System.Data.SqlClient.SqlParameter ("@PayMode", v_para.ParaDescription["PayMode",ParameterDirection.Input].DataType);
			inputParameters[4].Direction = v_para.ParaDescription["PayMode",ParameterDirection.Input].IoType;
			inputParameters[4].Value = v_para.PayMode;
			inputParameters[5] = new System.Data.SqlClient.SqlParameter ("@TransMode", v_para.ParaDescription["TransMode",ParameterDirection.Input].DataType);
			inputParameters[5].Direction = v_para.ParaDescription["TransMode",ParameterDirection.Input].IoType;
			inputParameters[5].Value = v_para.TransMode;
			inputParameters[6] = new System.Data.SqlClient.SqlParameter ("@StartPlace", v_para.ParaDescription["StartPlace",ParameterDirection.Input].DataType);
			inputParameters[6].Direction = v_para.ParaDescription["StartPlace",ParameterDirection.Input].IoType;
			inputParameters[6].Value = v_para.StartPlace;
			inputParameters[7] = new System.Data.SqlClient.SqlParameter ("@EndPlace", v_para.ParaDescription["EndPlace",ParameterDirection.Input].DataType);
			inputParameters[7].Direction = v_para.ParaDescription["EndPlace",ParameterDirection.Input].IoType;
			inputParameters[7].Value = v_para.EndPlace;
			inputParameters[8] = new System.Data.SqlClient.SqlParameter ("@PriceTerm", v_para.ParaDescription["PriceTerm",ParameterDirection.Input].DataType);
			inputParameters[8].Direction = v_para.ParaDescription["PriceTerm",ParameterDirection.Input].IoType;
			inputParameters[8].Value = v_para.PriceTerm;
			inputParameters[9] = new System.Data.SqlClient.SqlParameter ("@GoodsCode", v_para.ParaDescription["GoodsCode",ParameterDirection.Input].DataType);
			inputParameters[9].Direction = v_para.ParaDescription["GoodsCode",ParameterDirection.Input].IoType;
			inputParameters[9].Value = v_para.GoodsCode;
			inputParameters[10] = new System.Data.SqlClient.SqlParameter ("@CreateTimeB", v_para.ParaDescription["CreateTimeB",ParameterDirection.Input].DataType);
			inputParameters[10].Direction = v_para.ParaDescription["CreateTimeB",ParameterDirection.Input].IoType;
			if(v_para.CreateTimeB.Trim() == "" || v_para.CreateTimeB.Trim().IndexOf("1900-01-01") != -1)
				inputParameters[10].Value = System.DBNull.Value;
			else
				inputParameters[10].Value = v_para.CreateTimeB;
			inputParameters[11] = new System.Data.SqlClient.SqlParameter ("@CreateTimeE", v_para.ParaDescription["CreateTimeE",ParameterDirection.Input].DataType);
			inputParameters[11].Direction = v_para.ParaDescription["CreateTimeE",ParameterDirection.Input].IoType;
			if(v_para.CreateTimeE.Trim() == "" || v_para.CreateTimeE.Trim().IndexOf("1900-01-01") != -1)
				inputParameters[11].Value = System.DBNull.Value;
			else
				inputParameters[11].Value = v_para.CreateTimeE;
			inputParameters[12] = new System.Data.SqlClient.SqlParameter ("@GoodsCName", v_para.ParaDescription["GoodsCName",ParameterDirection.Input].DataType);
			inputParameters[12].Direction = v_para.ParaDescription["GoodsCName",ParameterDirection.Input].IoType;
			inputParameters[12].Value = v_para.GoodsCName;

			// Output slots keep the 300105 order: WriteTime, CarryNum, GoodsNum, CarryPercent,
			// MoneyKind, FCTotalMoney, TotalMoney.
			inputParameters[13] = new System.Data.SqlClient.SqlParameter ("@WriteTime", v_para.ParaDescription["WriteTime",ParameterDirection.ReturnValue].DataType);
			inputParameters[13].Direction = v_para.ParaDescription["WriteTime",ParameterDirection.ReturnValue].IoType;
			inputParameters[14] = new System.Data.SqlClient.SqlParameter ("@CarryNum", v_para.ParaDescription["CarryNum",ParameterDirection.ReturnValue].DataType);
			inputParameters[14].Direction = v_para.ParaDescription["CarryNum",ParameterDirection.ReturnValue].IoType;
			inputParameters[15] = new System.Data.SqlClient.SqlParameter ("@GoodsNum", v_para.ParaDescription["GoodsNum",ParameterDirection.ReturnValue].DataType);
			inputParameters[15].Direction = v_para.ParaDescription["GoodsNum",ParameterDirection.ReturnValue].IoType;
			inputParameters[16] = new System.Data.SqlClient.SqlParameter ("@CarryPercent", v_para.ParaDescription["CarryPercent",ParameterDirection.ReturnValue].DataType);
			inputParameters[16].Direction = v_para.ParaDescription["CarryPercent",ParameterDirection.ReturnValue].IoType;
			inputParameters[17] = new System.Data.SqlClient.SqlParameter ("@MoneyKind", v_para.ParaDescription["MoneyKind",ParameterDirection.ReturnValue].DataType);
			inputParameters[17].Direction = v_para.ParaDescription["MoneyKind",ParameterDirection.ReturnValue].IoType;
			inputParameters[18] = new System.Data.SqlClient.SqlParameter ("@FCTotalMoney", v_para.ParaDescription["FCTotalMoney",ParameterDirection.ReturnValue].DataType);
			inputParameters[18].Direction = v_para.ParaDescription["FCTotalMoney",ParameterDirection.ReturnValue].IoType;
			inputParameters[19] = new System.Data.SqlClient.SqlParameter ("@TotalMoney", v_para.ParaDescription["TotalMoney",ParameterDirection.ReturnValue].DataType);
			inputParameters[19].Direction = v_para.ParaDescription["TotalMoney",ParameterDirection.ReturnValue].IoType;
			if(m_getdataset)
			{
				try
				{
				System.Data.SqlClient.SqlParameter[] queryInputParameters = new System.Data.SqlClient.SqlParameter[21];
				if(inputParameters.Length > 0)
					inputParameters.CopyTo( queryInputParameters , 1 );
					queryInputParameters[0] = new System.Data.SqlClient.SqlParameter(
						"@tradesysreturn",System.Data.SqlDbType.Int );
					queryInputParameters[0].Direction = System.Data.ParameterDirection.ReturnValue;
					m_dt = DataComponent.SqlServer.CSqlServerDataQueryAcess.Instance().Run( "FTSP_300106", queryInputParameters, v_connection , v_transaction , ref m_ht );
				}
				catch(System.Exception ex)
				{
					m_flag = false;
					m_strErrMessage = ex.Message;
				}
			}
			else
			{
				// Same shift as before: the 20 parameters move into indexes 1 to 20, and the
				// status slot goes at 0.
				System.Data.SqlClient.SqlParameter[] ExecInputParameters = new System.Data.SqlClient.SqlParameter[21];
				if(inputParameters.Length > 0)
					inputParameters.CopyTo( ExecInputParameters , 1 );
				ExecInputParameters[0] = new System.Data.SqlClient.SqlParameter(
					"@tradesysreturn",System.Data.SqlDbType.Int );
				ExecInputParameters[0].Direction = System.Data.ParameterDirection.ReturnValue;
				try
				{
					// Executes FTStatSP_300106 on the caller's connection and transaction; the
					// returned Hashtable becomes m_ht.
					m_ht = DataComponent.SqlServer.CSqlServerDataEditAcess.Instance().Run( "FTStatSP_300106", ExecInputParameters, v_connection, v_transaction );
				}
				catch(System.Exception ex)
				{
					m_flag = false;
					m_strErrMessage = ex.Message;
				}
			}
			// Same result packaging as the 300105 worker: the flag, message, the table that is
			// still empty, and the returned hashtable.
			DataLib.CRunReturn m_CRunReturn = new EvlaRa.DataLib.CRunReturn( m_flag , m_strErrMessage , m_dt , m_ht );
			// A failure rolls back the shared transaction here, unless that transaction has
			// already completed.
			if(!m_CRunReturn.IsSuccess && v_transaction != null && v_transaction.Connection != null)
				v_transaction.Rollback();
			return m_CRunReturn;
		}

		/// <summary>
		/// 存货明细表
		/// </summary>
		public DataLib.CRunReturn Run( CPara_stat300107 v_para )
		{
			// Same wrapper pattern as for 300106: its own connection, its own transaction, and a
			// commit only on success.
			using(System.Data.SqlClient.SqlConnection m_Conn = new System.Data.SqlClient.SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
			{
				m_Conn.Open() ;
				// The transaction is passed down so the 300107 worker can roll it back itself on
				// failure.
				System.Data.SqlClient.SqlTransaction m_Trans = m_Conn.BeginTransaction();
				DataLib.CRunReturn oReturn = Run( v_para , m_Conn , m_Trans );
				// A failed result leaves nothing to commit, because the worker has already rolled
				// back.
				if(oReturn.IsSuccess)
					m_Trans.Commit();
				return oReturn;
			}
		}

		/// <summary>
		/// 存货明细表
		/// </summary>
		public DataLib.CRunReturn Run( CPara_stat300107 v_para , System.Data.SqlClient.SqlConnection v_connection , System.Data.SqlClient.SqlTransaction v_transaction )
		{
			// Built like the 300105 and 300106 workers, except for the parameter at slot 8 and the
			// order of the output slots. The procedure here is FTStatSP_300107.
			bool m_getdataset = false;
			System.Data.DataTable m_dt = new System.Data.DataTable();
			Hashtable m_ht = new Hashtable();

			//设置一个标记位.成功(true)失败(false)
			bool m_flag = true;
			//设置一个消息内容
			string m_strErrMessage = "";
				
			//构建数据库参数数组
			System.Data.SqlClient.SqlParameter[] inputParameters = new System.Data.SqlClient.SqlParameter[20];
			inputParameters[0] = new System.Data.SqlClient.SqlParameter ("@OpCode", v_para.ParaDescription["OpCode",ParameterDirection.Input].DataType);
			inputParameters[0].Direction = v_para.ParaDescription["OpCode",ParameterDirection.Input].IoType;
			inputParameters[0].Value = v_para.OpCode;
			inputParameters[1] = new System.Data.SqlClient.SqlParameter ("@dtfShipping", v_para.ParaDescription["dtfShipping",ParameterDirection.Input].DataType);
			inputParameters[1].Direction = v_para.ParaDescription["dtfShipping",ParameterDirection.Input].IoType;
			if(v_para.dtfShipping.Trim() == "" || v_para.dtfShipping.Trim().IndexOf("1900-01-01") != -1)
				inputParameters[1].Value = System.DBNull.Value;
			else
				inputParameters[1].Value = v_para.dtfShipping;
			inputParameters[2] = new System.Data.SqlClient.SqlParameter ("@dttShipping", v_para.ParaDescription["dttShipping",ParameterDirection.Input].DataType);
			inputParameters[2].Direction = v_para.ParaDescription["dttShipping",ParameterDirection.Input].IoType;
			if(v_para.dttShipping.Trim() == "" || v_para.dttShipping.Trim().IndexOf("1900-01-01") != -1)
				inputParameters[2].Value = System.DBNull.Value;
			else
				inputParameters[2].Value = v_para.dttShipping;
			inputParameters[3] = new System.Data.SqlClient.SqlParameter ("@CustID", v_para.ParaDescription["CustID",ParameterDirection.Input].DataType);
			inputParameters[3].Direction = v_para.ParaDescription["CustID",ParameterDirection.Input].IoType;
			inputParameters[3].Value = v_para.CustID;
			inputParameters[4] = new System.Data.SqlClient.SqlParameter ("@PayMode", v_para.ParaDescription["PayMode",ParameterDirection.Input].DataType);
			inputParameters[4].Direction = v_para.ParaDescription["PayMode",ParameterDirection.Input].IoType;
			inputParameters[4].Value = v_para.PayMode;
			inputParameters[5] = new System.Data.SqlClient.SqlParameter ("@TransMode", v_para.ParaDescription["TransMode",ParameterDirection.Input].DataType);
			inputParameters[5].Direction = v_para.ParaDescription["TransMode",ParameterDirection.Input].IoType;
			inputParameters[5].Value = v_para.TransMode;
			inputParameters[6] = new System.Data.SqlClient.SqlParameter ("@StartPlace", v_para.ParaDescription["StartPlace",ParameterDirection.Input].DataType);
			inputParameters[6].Direction = v_para.ParaDescription["StartPlace",ParameterDirection.Input].IoType;
			inputParameters[6].Value = v_para.StartPlace;
			inputParameters[7] = new System.Data.SqlClient.SqlParameter ("@EndPlace", v_para.ParaDescription["EndPlace",ParameterDirection.Input].DataType);
			inputParameters[7].Direction = v_para.ParaDescription["EndPlace",ParameterDirection.Input].IoType;
			inputParameters[7].Value = v_para.EndPlace;
			// Unlike the other two workers, slot 8 sends @PriceTerms from v_para.PriceTerms. The
			// name PriceTerm reappears below as a ReturnValue-keyed slot, so CPara_stat300107's
			// ParaDescription needs entries for both names.
			inputParameters[8] = new System.Data.SqlClient.SqlParameter ("@PriceTerms", v_para.ParaDescription["PriceTerms",ParameterDirection.Input].DataType);
			inputParameters[8].Direction = v_para.ParaDescription["PriceTerms",ParameterDirection.Input].IoType;
			inputParameters[8].Value = v_para.PriceTerms;
			inputParameters[9] = new System.Data.SqlClient.SqlParameter ("@GoodsCode", v_para.ParaDescription["GoodsCode",ParameterDirection.Input].DataType);
			inputParameters[9].Direction = v_para.ParaDescription["GoodsCode",ParameterDirection.Input].IoType;
			inputParameters[9].Value = v_para.GoodsCode;
			inputParameters[10] = new System.Data.SqlClient.SqlParameter ("@CreateTimeB", v_para.ParaDescription["CreateTimeB",ParameterDirection.Input].DataType);
			inputParameters[10].Direction = v_para.ParaDescription["CreateTimeB",ParameterDirection.Input].IoType;
			// The creation-time bounds use the same blank-or-literal DBNull rule as in the other
			// workers.
			if(v_para.CreateTimeB.Trim() == "" || v_para.CreateTimeB.Trim().IndexOf("1900-01-01") != -1)
				inputParameters[10].Value = System.DBNull.Value;
			else
				inputParameters[10].Value = v_para.CreateTimeB;
			inputParameters[11] = new System.Data.SqlClient.SqlParameter ("@CreateTimeE", v_para.ParaDescription["CreateTimeE",ParameterDirection.Input].DataType);
			inputParameters[11].Direction = v_para.ParaDescription["CreateTimeE",ParameterDirection.Input].IoType;
			if(v_para.CreateTimeE.Trim() == "" || v_para.CreateTimeE.Trim().IndexOf("1900-01-01") != -1)
				inputParameters[11].Value = System.DBNull.Value;
			else
				inputParameters[11].Value = v_para.CreateTimeE;
			inputParameters[12] = new System.Data.SqlClient.SqlParameter ("@GoodsCName", v_para.ParaDescription["GoodsCName",ParameterDirection.Input].DataType);
			inputParameters[12].Direction = v_para.ParaDescription["GoodsCName",ParameterDirection.Input].IoType;
			inputParameters[12].Value = v_para.GoodsCName;

			// The output slots here run PriceTerm, GoodsNum, CarryNum, CarryPercent, MoneyKind,
			// TotalMoney, FCTotalMoney. GoodsNum comes before CarryNum and TotalMoney before
			// FCTotalMoney, the reverse of the 300105 and 300106 builds. After the shift into 21
			// slots, PriceTerm sits at index 14 and FCTotalMoney at index 20.
			inputParameters[13] = new System.Data.SqlClient.SqlParameter ("@PriceTerm", v_para.ParaDescription["PriceTerm",ParameterDirection.ReturnValue].DataType);
			inputParameters[13].Direction = v_para.ParaDescription["PriceTerm",ParameterDirection.ReturnValue].IoType;
			inputParameters[14] = new System.Data.SqlClient.SqlParameter ("@GoodsNum", v_para.ParaDescription["GoodsNum",ParameterDirection.ReturnValue].DataType);
			inputParameters[14].Direction = v_para.ParaDescription["GoodsNum",ParameterDirection.ReturnValue].IoType;
			inputParameters[15] = new System.Data.SqlClient.SqlParameter ("@CarryNum", v_para.ParaDescription["CarryNum",ParameterDirection.ReturnValue].DataType);
			inputParameters[15].Direction = v_para.ParaDescription["CarryNum",ParameterDirection.ReturnValue].IoType;
			inputParameters[16] = new System.Data.SqlClient.SqlParameter ("@CarryPercent", v_para.ParaDescription["CarryPercent",ParameterDirection.ReturnValue].DataType);
			inputParameters[16].Direction = v_para.ParaDescription["CarryPercent",ParameterDirection.ReturnValue].IoType;
			inputParameters[17] = new System.Data.SqlClient.SqlParameter ("@MoneyKind", v_para.ParaDescription["MoneyKind",ParameterDirection.ReturnValue].DataType);
			inputParameters[17].Direction = v_para.ParaDescription["MoneyKind",ParameterDirection.ReturnValue].IoType;
			inputParameters[18] = new System.Data.SqlClient.SqlParameter ("@TotalMoney", v_para.ParaDescription["TotalMoney",ParameterDirection.ReturnValue].DataType);
			inputParameters[18].Direction = v_para.ParaDescription["TotalMoney",ParameterDirection.ReturnValue].IoType;
			inputParameters[19] = new System.Data.SqlClient.SqlParameter ("@FCTotalMoney", v_para.ParaDescription["FCTotalMoney",ParameterDirection.ReturnValue].DataType);
			inputParameters[19].Direction = v_para.ParaDescription["FCTotalMoney",ParameterDirection.ReturnValue].IoType;
			if(m_getdataset)
			{
				try
				{
				System.Data.SqlClient.SqlParameter[] queryInputParameters = new System.Data.SqlClient.SqlParameter[21];
				if(inputParameters.Length > 0)
					inputParameters.CopyTo( queryInputParameters , 1 );
					queryInputParameters[0] = new System.Data.SqlClient.SqlParameter(
						"@tradesysreturn",System.Data.SqlDbType.Int );
					queryInputParameters[0].Direction = System.Data.ParameterDirection.ReturnValue;
					m_dt = DataComponent.SqlServer.CSqlServerDataQueryAcess.Instance().Run( "FTSP_300107", queryInputParameters, v_connection , v_transaction , ref m_ht );
				}
				catch(System.Exception ex)
				{
					m_flag = false;
					m_strErrMessage = ex.Message;
				}
			}
			else
			{
				// The 20 parameters again move into indexes 1 to 20, with @tradesysreturn at index
				// 0.
				System.Data.SqlClient.SqlParameter[] ExecInputParameters = new System.Data.SqlClient.SqlParameter[21];
				if(inputParameters.Length > 0)
					inputParameters.CopyTo( ExecInputParameters , 1 );
				ExecInputParameters[0] = new System.Data.SqlClient.SqlParameter(
					"@tradesysreturn",System.Data.SqlDbType.Int );
				ExecInputParameters[0].Direction = System.Data.ParameterDirection.ReturnValue;
				try
				{
					// Executes FTStatSP_300107 on the caller's connection and transaction; the
					// returned Hashtable becomes m_ht.
					m_ht = DataComponent.SqlServer.CSqlServerDataEditAcess.Instance().Run( "FTStatSP_300107", ExecInputParameters, v_connection, v_transaction );
				}
				catch(System.Exception ex)
				{
					// As in the other workers, only the message of a caught exception is kept, and
					// the failed result carries the empty m_ht.
					m_flag = false;
					m_strErrMessage = ex.Message;
				}
			}
			DataLib.CRunReturn m_CRunReturn = new EvlaRa.DataLib.CRunReturn( m_flag , m_strErrMessage , m_dt , m_ht );
			// A failure rolls back the shared transaction here, unless that transaction has
			// already completed.
			if(!m_CRunReturn.IsSuccess && v_transaction != null && v_transaction.Connection != null)
				v_transaction.Rollback();
			// A successful result leaves the transaction open for its owner to commit.
			return m_CRunReturn;
		}

		/// <summary>
		/// 存货明细表
		/// </summary>
		public DataLib.CRunReturn Run( CPara_stat300108 v_para )
		{
			// Wrapper for the 300108 parameter object, with the same connection, transaction and
			// commit-on-success handling as the 300106 and 300107 wrappers.
			using(System.Data.SqlClient.SqlConnection m_Conn = new System.Data.SqlClient.SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
			{
				m_Conn.Open() ;
				System.Data.SqlClient.SqlTransaction m_Trans = m_Conn.BeginTransaction();
				// Overload resolution on the static type CPara_stat300108 selects the
				// three-argument Run that takes that type. That overload decides the procedure and
				// its parameters.
				DataLib.CRunReturn oReturn = Run( v_para , m_Conn , m_Trans );
				if(oReturn.IsSuccess)
					m_Trans.Commit();
				// Returns after any commit, and the using block then disposes the connection.
				return oReturn;
			}
		}
	}
}
