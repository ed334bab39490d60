/*
 * Wraps a set of mail-related stored procedures in pairs of Run overloads, one pair per parameter
 * class. Each three-argument overload builds SqlParameters from its para object, reading type and
 * direction from ParaDescription and the value from a property. It puts an int return-value
 * parameter in front, runs the procedure through the edit accessor on the caller's connection and
 * transaction, and turns any exception from that call into a failed CRunReturn. On failure it
 * rolls the caller's transaction back. Each one-argument overload opens its own connection and
 * transaction, delegates to a three-argument Run, and commits only when IsSuccess is true.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Collections;
namespace PelteVio.Mail
{
		///	<summary>
		///	API:CMail
		///	</summary>
		public partial class CMail
		{		
			#region 公有领域

			#region 方法FTS20027.30.0_SetMailColor(设置邮件的颜色)

			///<summary>
			///函数:FTS20027.30.0
			///描述:设置邮件的颜色
			///参数:v_para 输入参数集合;v_connection 关联SQLCONNECTION对象;v_transaction 关联SQLTRANSACTION对象;
			///返回:EvlaRa.DataLib.CRunReturn
			///</summary>
			public EvlaRa.DataLib.CRunReturn Run(CPara_20027 v_para, SqlConnection v_connection,SqlTransaction v_transaction)
			{
				// Chooses which accessor runs. True would call the query accessor and fill
				// t_table. False calls the edit accessor and leaves t_table as the empty DataTable
				// created below, which still goes into the result, so the table is not null on
				// this path.
				bool t_isReturnTable = false;
				DataTable t_table = new DataTable();
				// Starts as an empty Hashtable so the result still carries a non-null collection
				// when the accessor call throws and nothing replaces it.
				Hashtable t_outputParams= new Hashtable();
				// Success is assumed until a catch below clears it; t_strErr stays empty whenever
				// the call succeeds.
				bool t_isSuccess = true;
				String t_strErr = "";
				// Holds only the procedure's inputs, in the order set here; the return-value
				// parameter is added separately in front of them when the call array is built.
				SqlParameter[] t_sqlParas = new SqlParameter[2];
				// The SqlDbType comes from v_para.ParaDescription, keyed by parameter name and
				// direction, so the database type is set by the para class and not inferred from
				// the value.
				t_sqlParas[0] = new SqlParameter("@MailID",v_para.ParaDescription["MailID",ParameterDirection.Input].DataType);
				// Direction is also read from ParaDescription instead of being fixed to Input,
				// although the lookup key itself uses Input; the value is copied straight from the
				// para property.
				t_sqlParas[0].Direction = v_para.ParaDescription["MailID",ParameterDirection.Input].IoType; t_sqlParas[0].Value = v_para.MailID;
				t_sqlParas[1] = new SqlParameter("@MailColor",v_para.ParaDescription["MailColor",ParameterDirection.Input].DataType);
				t_sqlParas[1].Direction = v_para.ParaDescription["MailColor",ParameterDirection.Input].IoType; t_sqlParas[1].Value = v_para.MailColor;
				if(t_isReturnTable)
				{	SqlParameter params_table_0;
					try
					{	SqlParameter[] t_sqlParasTable = new SqlParameter[3];if (t_sqlParas.Length > 0) t_sqlParas.CopyTo(t_sqlParasTable, 1);
						params_table_0 = new SqlParameter("@tradesysreturn",SqlDbType.Int);params_table_0.Direction = ParameterDirection.ReturnValue; t_sqlParasTable[0] = params_table_0;
						t_table =  DataComponent.SqlServer.CSqlServerDataQueryAcess.Instance().Run("FTSP_20027",t_sqlParasTable,v_connection,v_transaction,ref t_outputParams);
					 }
						catch(Exception ex)
					{ t_isSuccess = false; t_strErr = ex.Message;}}
				else
				{SqlParameter params_execution_0;
					// The call array is one slot longer than the inputs, and CopyTo at offset 1
					// shifts them right. For example, two inputs give [0] return value, [1]
					// @MailID, [2] @MailColor. The Length guard skips the copy when there are no
					// inputs.
					SqlParameter[] t_sqlParasExe = new SqlParameter[3];if (t_sqlParas.Length > 0) t_sqlParas.CopyTo(t_sqlParasExe, 1);
					// Slot 0 is the only one left free by the copy, so the ReturnValue parameter
					// must go there; assigning it elsewhere would overwrite an input.
					params_execution_0 = new SqlParameter("@tradesysreturn",SqlDbType.Int);params_execution_0.Direction = ParameterDirection.ReturnValue; t_sqlParasExe[0] = params_execution_0;
					// Runs FTSP_20027 on the caller's connection inside the caller's transaction,
					// and the accessor's Hashtable replaces the empty one. Only this call is
					// inside the try. An exception while building parameters above, such as a
					// failing ParaDescription lookup, reaches the caller instead of becoming a
					// failed result.
					try{t_outputParams = DataComponent.SqlServer.CSqlServerDataEditAcess.Instance().Run("FTSP_20027",t_sqlParasExe, v_connection,v_transaction);}
					catch(Exception ex)
					{
						// Failure is reported through the result rather than rethrown; only the
						// exception message is kept, not its type, stack or inner exception.
						t_isSuccess = false;
						t_strErr = ex.Message;
					}
					
				}
				// Bundles flag, message, table and output parameters. On this path the table is
				// the empty one from the start, and after a failure the Hashtable is the empty
				// initial one.
				EvlaRa.DataLib.CRunReturn t_runReturn = new EvlaRa.DataLib.CRunReturn(t_isSuccess,t_strErr,t_table,t_outputParams);
				// Rolls back only when the call failed and a transaction was supplied and is still
				// live. A finished SqlTransaction has a null Connection, so one already committed
				// or rolled back is skipped. A null v_transaction skips rollback entirely.
				if (( (!t_runReturn.IsSuccess)) &&( v_transaction != null) && (v_transaction.Connection != null))
				{
					// A caller that grouped earlier calls into this transaction loses all of that
					// work here, so it must not commit or reuse the transaction after a failed
					// result.
					v_transaction.Rollback();
				}
				// Callers have to test IsSuccess, because accessor exceptions never reach them as
				// exceptions.
				return t_runReturn;
			}
			
			#endregion

			#region 方法FTS20028.30.0_MailLogNote(保存备注)

			///<summary>
			///函数:FTS20028.30.0
			///描述:保存备注
			///参数:v_para 输入参数集合;v_connection 关联SQLCONNECTION对象;v_transaction 关联SQLTRANSACTION对象;
			///返回:EvlaRa.DataLib.CRunReturn
			///</summary>
			public EvlaRa.DataLib.CRunReturn Run(CPara_20028 v_para, SqlConnection v_connection,SqlTransaction v_transaction)
			{
				bool t_isReturnTable = false;
				DataTable t_table = new DataTable();
				Hashtable t_outputParams= new Hashtable();
				bool t_isSuccess = true;
				String t_strErr = "";
				// Five inputs for FTSP_20028, so the call arrays below have six slots: the return
				// value at index 0 and @OpCode at index 5.
				SqlParameter[] t_sqlParas = new SqlParameter[5];
				t_sqlParas[0] = new SqlParameter("@MailID",v_para.ParaDescription["MailID",ParameterDirection.Input].DataType);
				t_sqlParas[0].Direction = v_para.ParaDescription["MailID",ParameterDirection.Input].IoType; t_sqlParas[0].Value = v_para.MailID;
				t_sqlParas[1] = new SqlParameter("@NoteColor",v_para.ParaDescription["NoteColor",ParameterDirection.Input].DataType);
				t_sqlParas[1].Direction = v_para.ParaDescription["NoteColor",ParameterDirection.Input].IoType; t_sqlParas[1].Value = v_para.NoteColor;
				t_sqlParas[2] = new SqlParameter("@NoteContent",v_para.ParaDescription["NoteContent",ParameterDirection.Input].DataType);
				t_sqlParas[2].Direction = v_para.ParaDescription["NoteContent",ParameterDirection.Input].IoType; t_sqlParas[2].Value = v_para.NoteContent;
				// The previous note text travels as its own parameter beside the new one; nothing
				// in this method compares the two.
				t_sqlParas[3] = new SqlParameter("@OldNoteContent",v_para.ParaDescription["OldNoteContent",ParameterDirection.Input].DataType);
				t_sqlParas[3].Direction = v_para.ParaDescription["OldNoteContent",ParameterDirection.Input].IoType; t_sqlParas[3].Value = v_para.OldNoteContent;
				// @OpCode is the last input, so after the shift it sits at the highest index of
				// the call array.
				t_sqlParas[4] = new SqlParameter("@OpCode",v_para.ParaDescription["OpCode",ParameterDirection.Input].DataType);
				t_sqlParas[4].Direction = v_para.ParaDescription["OpCode",ParameterDirection.Input].IoType; t_sqlParas[4].Value = v_para.OpCode;
				if(t_isReturnTable)
				{	SqlParameter params_table_0;
					try
					{	SqlParameter[] t_sqlParasTable = new SqlParameter[6];if (t_sqlParas.Length > 0) t_sqlParas.CopyTo(t_sqlParasTable, 1);
						params_table_0 = new SqlParameter("@tradesysreturn",SqlDbType.Int);params_table_0.Direction = ParameterDirection.ReturnValue; t_sqlParasTable[0] = params_table_0;
						t_table =  DataComponent.SqlServer.CSqlServerDataQueryAcess.Instance().Run("FTSP_20028",t_sqlParasTable,v_connection,v_transaction,ref t_outputParams);
					 }
						catch(Exception ex)
					{ t_isSuccess = false; t_strErr = ex.Message;}}
				else
				{SqlParameter params_execution_0;
					// Six slots: CopyTo at offset 1 places @MailID through @OpCode at indexes 1 to
					// 5, behind the return-value slot.
					SqlParameter[] t_sqlParasExe = new SqlParameter[6];if (t_sqlParas.Length > 0) t_sqlParas.CopyTo(t_sqlParasExe, 1);
					params_execution_0 = new SqlParameter("@tradesysreturn",SqlDbType.Int);params_execution_0.Direction = ParameterDirection.ReturnValue; t_sqlParasExe[0] = params_execution_0;
					// Same error contract as the color setter: only this accessor call is guarded,
					// and a failure leaves t_outputParams as the empty Hashtable.
					try{t_outputParams = DataComponent.SqlServer.CSqlServerDataEditAcess.Instance().Run("FTSP_20028",t_sqlParasExe, v_connection,v_transaction);}
					catch(Exception ex)
					{
						t_isSuccess = false;
						t_strErr = ex.Message;
					}
					
				}
				EvlaRa.DataLib.CRunReturn t_runReturn = new EvlaRa.DataLib.CRunReturn(t_isSuccess,t_strErr,t_table,t_outputParams);
				// Because the rollback happens here, the self-connecting overload below only needs
				// to handle the commit.
				if (( (!t_runReturn.IsSuccess)) &&( v_transaction != null) && (v_transaction.Connection != null))
				{
					v_transaction.Rollback();
				}
				return t_runReturn;
			}
			
			#endregion

			#region 方法FTS20028.30.0_MailLogNote(保存备注)

			///<summary>
			///函数:FTS20028.30.0
			///描述:保存备注,自建连接
			///参数：v_para 输入参数集合
			///返回:EvlaRa.DataLib.CRunReturn
			///</summary>
			public EvlaRa.DataLib.CRunReturn Run(CPara_20028 v_para)
			{
				// Builds a dedicated connection from the current environment's connection string.
				// The using block disposes it on every exit, including the return inside it.
				using (SqlConnection connection = new SqlConnection(EvlaRa.WebAppPlat.CEnvironment.Instance().CurrentConnectionStr))
				{
					connection.Open();
					// The transaction covers this single procedure call only, so the note save
					// commits or rolls back on its own, apart from any other work.
					SqlTransaction transaction = connection.BeginTransaction();
					// The three-argument overload rolls this transaction back itself on failure,
					// which is why no Rollback branch follows.
					EvlaRa.DataLib.CRunReturn runReturn = Run(v_para, connection, transaction);
					if (runReturn.IsSuccess)
					{
						// Commit is reached only on success. An exception from Open,
						// BeginTransaction or parameter building is not caught here and leaves the
						// method without a commit.
						transaction.Commit();
					}
					// Returned from inside the using block, so the connection is disposed after
					// the commit and before the caller sees the result.
					return runReturn;
				}   
			}
			
			#endregion

			#region 方法FTS20029.30.0_MailSingleReply(单个回复)

			///<summary>
			///函数:FTS20029.30.0
			///描述:单个回复
			///参数:v_para 输入参数集合;v_connection 关联SQLCONNECTION对象;v_transaction 关联SQLTRANSACTION对象;
			///返回:EvlaRa.DataLib.CRunReturn
			///</summary>
			public EvlaRa.DataLib.CRunReturn Run(CPara_20029 v_para, SqlConnection v_connection,SqlTransaction v_transaction)
			{
				bool t_isReturnTable = false;
				DataTable t_table = new DataTable();
				Hashtable t_outputParams= new Hashtable();
				bool t_isSuccess = true;
				String t_strErr = "";
				// Two inputs, the mail ID and the IsReply value; with the return value in front,
				// the call arrays below hold three slots.
				SqlParameter[] t_sqlParas = new SqlParameter[2];
				t_sqlParas[0] = new SqlParameter("@MailID",v_para.ParaDescription["MailID",ParameterDirection.Input].DataType);
				t_sqlParas[0].Direction = v_para.ParaDescription["MailID",ParameterDirection.Input].IoType; t_sqlParas[0].Value = v_para.MailID;
				t_sqlParas[1] = new SqlParameter("@IsReply",v_para.ParaDescription["IsReply",ParameterDirection.Input].DataType);
				// IsReply is sent as whatever type ParaDescription declares for it; no conversion
				// or validation happens in this method.
				t_sqlParas[1].Direction = v_para.ParaDescription["IsReply",ParameterDirection.Input].IoType; t_sqlParas[1].Value = v_para.IsReply;
				if(t_isReturnTable)
				{	SqlParameter params_table_0;
					try
					{	SqlParameter[] t_sqlParasTable = new SqlParameter[3];if (t_sqlParas.Length > 0) t_sqlParas.CopyTo(t_sqlParasTable, 1);
						params_table_0 = new SqlParameter("@tradesysreturn",SqlDbType.Int);params_table_0.Direction = ParameterDirection.ReturnValue; t_sqlParasTable[0] = params_table_0;
						t_table =  DataComponent.SqlServer.CSqlServerDataQueryAcess.Instance().Run("FTSP_20029",t_sqlParasTable,v_connection,v_transaction,ref t_outputParams);
					 }
						catch(Exception ex)
					{ t_isSuccess = false; t_strErr = ex.Message;}}
				else
				{SqlParameter params_execution_0;
					SqlParameter[] t_sqlParasExe = new SqlParameter[3];if (t_sqlParas.Length > 0) t_sqlParas.CopyTo(t_sqlParasExe, 1);
					params_execution_0 = new SqlParameter("@tradesysreturn",SqlDbType.Int);params_execution_0.Direction = ParameterDirection.ReturnValue; t_sqlParasExe[0] = params_execution_0;
					// Executes FTSP_20029 through the edit accessor; an exception here sets the
					// failure flag and message below.
					try{t_outputParams = DataComponent.SqlServer.CSqlServerDataEditAcess.Instance().Run("FTSP_20029",t_sqlParasExe, v_connection,v_transaction);}
					catch(Exception ex)
					{
						t_isSuccess = false;
						t_strErr = ex.Message;
					}
					
				}
				EvlaRa.DataLib.CRunReturn t_runReturn = new EvlaRa.DataLib.CRunReturn(t_isSuccess,t_strErr,t_table,t_outputParams);
				// A failed reply update undoes the caller's whole open transaction, not just this
				// procedure's changes.
				if (( (!t_runReturn.IsSuccess)) &&( v_transaction != null) && (v_transaction.Connection != null))
				{
					v_transaction.Rollback();
				}
				return t_runReturn;
			}
			
			#endregion

			#region 方法FTS20029.30.0_MailSingleReply(单个回复)

			///<summary>
			///函数:FTS20029.30.0
			///描述:单个回复,自建连接
			///参数：v_para 输入参数集合
			///返回:EvlaRa.DataLib.CRunReturn
			///</summary>
			public EvlaRa.DataLib.CRunReturn Run(CPara_20029 v_para)
			{
				// Same self-contained pattern as the note overload: its own connection, one
				// transaction, commit on success.
				using (SqlConnection connection = new SqlConnection(EvlaRa.WebAppPlat.CEnvironment.Instance().CurrentConnectionStr))
				{
					connection.Open();
					SqlTransaction transaction = connection.BeginTransaction();
					// Resolves to the three-argument overload taking CPara_20029, which both runs
					// the procedure and performs any rollback.
					EvlaRa.DataLib.CRunReturn runReturn = Run(v_para, connection, transaction);
					if (runReturn.IsSuccess)
					{
						// Skipped when IsSuccess is false; the transaction was already rolled back
						// inside the call above.
						transaction.Commit();
					}
					return runReturn;
				}   
			}
			
			#endregion

			#region 方法FTS20030.30.0_MailSingleNotify(单个催一催)

			///<summary>
			///函数:FTS20030.30.0
			///描述:单个催一催
			///参数:v_para 输入参数集合;v_connection 关联SQLCONNECTION对象;v_transaction 关联SQLTRANSACTION对象;
			///返回:EvlaRa.DataLib.CRunReturn
			///</summary>
			public EvlaRa.DataLib.CRunReturn Run(CPara_20030 v_para, SqlConnection v_connection,SqlTransaction v_transaction)
			{
				bool t_isReturnTable = false;
				DataTable t_table = new DataTable();
				Hashtable t_outputParams= new Hashtable();
				bool t_isSuccess = true;
				String t_strErr = "";
				// Mail ID plus the IsNotify value, giving a three-slot call array once the
				// return-value parameter is added.
				SqlParameter[] t_sqlParas = new SqlParameter[2];
				t_sqlParas[0] = new SqlParameter("@MailID",v_para.ParaDescription["MailID",ParameterDirection.Input].DataType);
				t_sqlParas[0].Direction = v_para.ParaDescription["MailID",ParameterDirection.Input].IoType; t_sqlParas[0].Value = v_para.MailID;
				t_sqlParas[1] = new SqlParameter("@IsNotify",v_para.ParaDescription["IsNotify",ParameterDirection.Input].DataType);
				// The value is taken from v_para.IsNotify unchanged; its SQL type again comes from
				// ParaDescription.
				t_sqlParas[1].Direction = v_para.ParaDescription["IsNotify",ParameterDirection.Input].IoType; t_sqlParas[1].Value = v_para.IsNotify;
				if(t_isReturnTable)
				{	SqlParameter params_table_0;
					try
					{	SqlParameter[] t_sqlParasTable = new SqlParameter[3];if (t_sqlParas.Length > 0) t_sqlParas.CopyTo(t_sqlParasTable, 1);
						params_table_0 = new SqlParameter("@tradesysreturn",SqlDbType.Int);params_table_0.Direction = ParameterDirection.ReturnValue; t_sqlParasTable[0] = params_table_0;
						t_table =  DataComponent.SqlServer.CSqlServerDataQueryAcess.Instance().Run("FTSP_20030",t_sqlParasTable,v_connection,v_transaction,ref t_outputParams);
					 }
						catch(Exception ex)
					{ t_isSuccess = false; t_strErr = ex.Message;}}
				else
				{SqlParameter params_execution_0;
					SqlParameter[] t_sqlParasExe = new SqlParameter[3];if (t_sqlParas.Length > 0) t_sqlParas.CopyTo(t_sqlParasExe, 1);
					params_execution_0 = new SqlParameter("@tradesysreturn",SqlDbType.Int);params_execution_0.Direction = ParameterDirection.ReturnValue; t_sqlParasExe[0] = params_execution_0;
					// Runs FTSP_20030; the call array's index 0 is the int return value and
					// indexes 1 and 2 hold the two inputs.
					try{t_outputParams = DataComponent.SqlServer.CSqlServerDataEditAcess.Instance().Run("FTSP_20030",t_sqlParasExe, v_connection,v_transaction);}
					catch(Exception ex)
					{
						t_isSuccess = false;
						t_strErr = ex.Message;
					}
					
				}
				EvlaRa.DataLib.CRunReturn t_runReturn = new EvlaRa.DataLib.CRunReturn(t_isSuccess,t_strErr,t_table,t_outputParams);
				// Rollback depends both on the failure flag and on the transaction still having a
				// connection, so a caller-supplied transaction that already ended is left alone.
				if (( (!t_runReturn.IsSuccess)) &&( v_transaction != null) && (v_transaction.Connection != null))
				{
					v_transaction.Rollback();
				}
				return t_runReturn;
			}
			
			#endregion

			#region 方法FTS20030.30.0_MailSingleNotify(单个催一催)

			///<summary>
			///函数:FTS20030.30.0
			///描述:单个催一催,自建连接
			///参数：v_para 输入参数集合
			///返回:EvlaRa.DataLib.CRunReturn
			///</summary>
			public EvlaRa.DataLib.CRunReturn Run(CPara_20030 v_para)
			{
				using (SqlConnection connection = new SqlConnection(EvlaRa.WebAppPlat.CEnvironment.Instance().CurrentConnectionStr))
				{
					connection.Open();
					SqlTransaction transaction = connection.BeginTransaction();
					// Delegates parameter building, execution and failure rollback to the
					// three-argument overload; this method adds only connection and transaction
					// lifetime.
					EvlaRa.DataLib.CRunReturn runReturn = Run(v_para, connection, transaction);
					if (runReturn.IsSuccess)
					{
						// Only a successful notify update is made permanent.
						transaction.Commit();
					}
					return runReturn;
				}   
			}
			
			#endregion

			#region 方法FTS20031.30.0_MailCharset(设置邮件Charset)

			///<summary>
			///函数:FTS20031.30.0
			///描述:设置邮件Charset
			///参数:v_para 输入参数集合;v_connection 关联SQLCONNECTION对象;v_transaction 关联SQLTRANSACTION对象;
			///返回:EvlaRa.DataLib.CRunReturn
			///</summary>
			public EvlaRa.DataLib.CRunReturn Run(CPara_20031 v_para, SqlConnection v_connection,SqlTransaction v_transaction)
			{
				bool t_isReturnTable = false;
				DataTable t_table = new DataTable();
				Hashtable t_outputParams= new Hashtable();
				bool t_isSuccess = true;
				String t_strErr = "";
				// Two inputs: the mail ID and the Charset value.
				SqlParameter[] t_sqlParas = new SqlParameter[2];
				t_sqlParas[0] = new SqlParameter("@MailID",v_para.ParaDescription["MailID",ParameterDirection.Input].DataType);
				t_sqlParas[0].Direction = v_para.ParaDescription["MailID",ParameterDirection.Input].IoType; t_sqlParas[0].Value = v_para.MailID;
				t_sqlParas[1] = new SqlParameter("@Charset",v_para.ParaDescription["Charset",ParameterDirection.Input].DataType);
				// Charset is passed through as provided; nothing here checks it against a list of
				// known encodings.
				t_sqlParas[1].Direction = v_para.ParaDescription["Charset",ParameterDirection.Input].IoType; t_sqlParas[1].Value = v_para.Charset;
				if(t_isReturnTable)
				{	SqlParameter params_table_0;
					try
					{	SqlParameter[] t_sqlParasTable = new SqlParameter[3];if (t_sqlParas.Length > 0) t_sqlParas.CopyTo(t_sqlParasTable, 1);
						params_table_0 = new SqlParameter("@tradesysreturn",SqlDbType.Int);params_table_0.Direction = ParameterDirection.ReturnValue; t_sqlParasTable[0] = params_table_0;
						t_table =  DataComponent.SqlServer.CSqlServerDataQueryAcess.Instance().Run("FTSP_20031",t_sqlParasTable,v_connection,v_transaction,ref t_outputParams);
					 }
						catch(Exception ex)
					{ t_isSuccess = false; t_strErr = ex.Message;}}
				else
				{SqlParameter params_execution_0;
					SqlParameter[] t_sqlParasExe = new SqlParameter[3];if (t_sqlParas.Length > 0) t_sqlParas.CopyTo(t_sqlParasExe, 1);
					params_execution_0 = new SqlParameter("@tradesysreturn",SqlDbType.Int);params_execution_0.Direction = ParameterDirection.ReturnValue; t_sqlParasExe[0] = params_execution_0;
					// FTSP_20031 runs with three parameters: the return value first, then @MailID
					// and @Charset.
					try{t_outputParams = DataComponent.SqlServer.CSqlServerDataEditAcess.Instance().Run("FTSP_20031",t_sqlParasExe, v_connection,v_transaction);}
					catch(Exception ex)
					{
						t_isSuccess = false;
						t_strErr = ex.Message;
					}
					
				}
				EvlaRa.DataLib.CRunReturn t_runReturn = new EvlaRa.DataLib.CRunReturn(t_isSuccess,t_strErr,t_table,t_outputParams);
				// Same rollback guard as the other setters: failed result, non-null transaction,
				// live connection.
				if (( (!t_runReturn.IsSuccess)) &&( v_transaction != null) && (v_transaction.Connection != null))
				{
					v_transaction.Rollback();
				}
				return t_runReturn;
			}
			
			#endregion

			#region 方法FTS20031.30.0_MailCharset(设置邮件Charset)

			///<summary>
			///函数:FTS20031.30.0
			///描述:设置邮件Charset,自建连接
			///参数：v_para 输入参数集合
			///返回:EvlaRa.DataLib.CRunReturn
			///</summary>
			public EvlaRa.DataLib.CRunReturn Run(CPara_20031 v_para)
			{
				using (SqlConnection connection = new SqlConnection(EvlaRa.WebAppPlat.CEnvironment.Instance().CurrentConnectionStr))
				{
					connection.Open();
					SqlTransaction transaction = connection.BeginTransaction();
					// Opens no second transaction; the one begun above is the one passed down and
					// committed.
					EvlaRa.DataLib.CRunReturn runReturn = Run(v_para, connection, transaction);
					if (runReturn.IsSuccess)
					{
						transaction.Commit();
					}
					return runReturn;
				}   
			}
			
			#endregion

			#region 方法FTS20032.30.0_MailSended(单个邮件发送完成)

			///<summary>
			///函数:FTS20032.30.0
			///描述:单个邮件发送完成
			///参数:v_para 输入参数集合;v_connection 关联SQLCONNECTION对象;v_transaction 关联SQLTRANSACTION对象;
			///返回:EvlaRa.DataLib.CRunReturn
			///</summary>
			public EvlaRa.DataLib.CRunReturn Run(CPara_20032 v_para, SqlConnection v_connection,SqlTransaction v_transaction)
			{
				bool t_isReturnTable = false;
				DataTable t_table = new DataTable();
				Hashtable t_outputParams= new Hashtable();
				bool t_isSuccess = true;
				String t_strErr = "";
				// Three inputs: the mail ID, the IsSended flag and the send date, so the call
				// arrays below have four slots.
				SqlParameter[] t_sqlParas = new SqlParameter[3];
				t_sqlParas[0] = new SqlParameter("@MailID",v_para.ParaDescription["MailID",ParameterDirection.Input].DataType);
				t_sqlParas[0].Direction = v_para.ParaDescription["MailID",ParameterDirection.Input].IoType; t_sqlParas[0].Value = v_para.MailID;
				t_sqlParas[1] = new SqlParameter("@IsSended",v_para.ParaDescription["IsSended",ParameterDirection.Input].DataType);
				t_sqlParas[1].Direction = v_para.ParaDescription["IsSended",ParameterDirection.Input].IoType; t_sqlParas[1].Value = v_para.IsSended;
				t_sqlParas[2] = new SqlParameter("@SendDate",v_para.ParaDescription["SendDate",ParameterDirection.Input].DataType);
				// The direction is set here, but the value is assigned conditionally below instead
				// of being copied straight from the property.
				t_sqlParas[2].Direction = v_para.ParaDescription["SendDate",ParameterDirection.Input].IoType; 
				// A blank SendDate, or one containing the sentinel date string anywhere, becomes
				// DBNull. For example, "  " trims to empty and is sent as NULL, and the sentinel
				// followed by a time part also matches IndexOf. Any other string is sent untrimmed
				// as the parameter value, leaving conversion to the SqlDbType from
				// ParaDescription.
				if (v_para.SendDate.Trim() == "" || v_para.SendDate.Trim().IndexOf("1900-01-01") != -1) 
				t_sqlParas[2].Value = System.DBNull.Value;
				else 
				t_sqlParas[2].Value = v_para.SendDate;
				if(t_isReturnTable)
				{	SqlParameter params_table_0;
					try
					{	SqlParameter[] t_sqlParasTable = new SqlParameter[4];if (t_sqlParas.Length > 0) t_sqlParas.CopyTo(t_sqlParasTable, 1);
						params_table_0 = new SqlParameter("@tradesysreturn",SqlDbType.Int);params_table_0.Direction = ParameterDirection.ReturnValue; t_sqlParasTable[0] = params_table_0;
						t_table =  DataComponent.SqlServer.CSqlServerDataQueryAcess.Instance().Run("FTSP_20032",t_sqlParasTable,v_connection,v_transaction,ref t_outputParams);
					 }
						catch(Exception ex)
					{ t_isSuccess = false; t_strErr = ex.Message;}}
				else
				{SqlParameter params_execution_0;
					// Four slots: the return value at 0, then @MailID, @IsSended and @SendDate at
					// 1 to 3.
					SqlParameter[] t_sqlParasExe = new SqlParameter[4];if (t_sqlParas.Length > 0) t_sqlParas.CopyTo(t_sqlParasExe, 1);
					params_execution_0 = new SqlParameter("@tradesysreturn",SqlDbType.Int);params_execution_0.Direction = ParameterDirection.ReturnValue; t_sqlParasExe[0] = params_execution_0;
					// Only the execution is guarded. The SendDate trimming above runs outside the
					// try, so an exception there reaches the caller directly.
					try{t_outputParams = DataComponent.SqlServer.CSqlServerDataEditAcess.Instance().Run("FTSP_20032",t_sqlParasExe, v_connection,v_transaction);}
					catch(Exception ex)
					{
						t_isSuccess = false;
						t_strErr = ex.Message;
					}
					
				}
				EvlaRa.DataLib.CRunReturn t_runReturn = new EvlaRa.DataLib.CRunReturn(t_isSuccess,t_strErr,t_table,t_outputParams);
				// A failed send-completion update rolls back the caller's transaction before the
				// result is returned.
				if (( (!t_runReturn.IsSuccess)) &&( v_transaction != null) && (v_transaction.Connection != null))
				{
					v_transaction.Rollback();
				}
				return t_runReturn;
			}
			
			#endregion

			#region 方法FTS20032.30.0_MailSended(单个邮件发送完成)

			///<summary>
			///函数:FTS20032.30.0
			///描述:单个邮件发送完成,自建连接
			///参数：v_para 输入参数集合
			///返回:EvlaRa.DataLib.CRunReturn
			///</summary>
			public EvlaRa.DataLib.CRunReturn Run(CPara_20032 v_para)
			{
				using (SqlConnection connection = new SqlConnection(EvlaRa.WebAppPlat.CEnvironment.Instance().CurrentConnectionStr))
				{
					connection.Open();
					SqlTransaction transaction = connection.BeginTransaction();
					// Commits the send-completion update only when IsSuccess is true; otherwise
					// the rollback has already happened in the called overload.
					EvlaRa.DataLib.CRunReturn runReturn = Run(v_para, connection, transaction);
					if (runReturn.IsSuccess)
					{
						transaction.Commit();
					}
					return runReturn;
				}   
			}
			
			#endregion

			#region 方法FTS20033.30.0_MailSave(保存邮件)

			///<summary>
			///函数:FTS20033.30.0
			///描述:保存邮件
			///参数:v_para 输入参数集合;v_connection 关联SQLCONNECTION对象;v_transaction 关联SQLTRANSACTION对象;
			///返回:EvlaRa.DataLib.CRunReturn
			///</summary>
			public EvlaRa.DataLib.CRunReturn Run(CPara_20033 v_para, SqlConnection v_connection,SqlTransaction v_transaction)
			{
				bool t_isReturnTable = false;
				DataTable t_table = new DataTable();
				Hashtable t_outputParams= new Hashtable();
				bool t_isSuccess = true;
				String t_strErr = "";
				// This procedure's key parameter is named @ID rather than @MailID, read from
				// v_para.ID; four inputs in total.
				SqlParameter[] t_sqlParas = new SqlParameter[4];
				t_sqlParas[0] = new SqlParameter("@ID",v_para.ParaDescription["ID",ParameterDirection.Input].DataType);
				t_sqlParas[0].Direction = v_para.ParaDescription["ID",ParameterDirection.Input].IoType; t_sqlParas[0].Value = v_para.ID;
				// The old and new subject are sent side by side as separate parameters; this
				// method does not compare them.
				t_sqlParas[1] = new SqlParameter("@OldSubject",v_para.ParaDescription["OldSubject",ParameterDirection.Input].DataType);
				t_sqlParas[1].Direction = v_para.ParaDescription["OldSubject",ParameterDirection.Input].IoType; t_sqlParas[1].Value = v_para.OldSubject;
				t_sqlParas[2] = new SqlParameter("@Subject",v_para.ParaDescription["Subject",ParameterDirection.Input].DataType);
				t_sqlParas[2].Direction = v_para.ParaDescription["Subject",ParameterDirection.Input].IoType; t_sqlParas[2].Value = v_para.Subject;
				// @OpCode comes last, which puts it at index 4 of the five-slot call array.
				t_sqlParas[3] = new SqlParameter("@OpCode",v_para.ParaDescription["OpCode",ParameterDirection.Input].DataType);
				t_sqlParas[3].Direction = v_para.ParaDescription["OpCode",ParameterDirection.Input].IoType; t_sqlParas[3].Value = v_para.OpCode;
				if(t_isReturnTable)
				{	SqlParameter params_table_0;
					try
					{	SqlParameter[] t_sqlParasTable = new SqlParameter[5];if (t_sqlParas.Length > 0) t_sqlParas.CopyTo(t_sqlParasTable, 1);
						params_table_0 = new SqlParameter("@tradesysreturn",SqlDbType.Int);params_table_0.Direction = ParameterDirection.ReturnValue; t_sqlParasTable[0] = params_table_0;
						t_table =  DataComponent.SqlServer.CSqlServerDataQueryAcess.Instance().Run("FTSP_20033",t_sqlParasTable,v_connection,v_transaction,ref t_outputParams);
					 }
						catch(Exception ex)
					{ t_isSuccess = false; t_strErr = ex.Message;}}
				else
				{SqlParameter params_execution_0;
					// Five slots: CopyTo at offset 1 fills indexes 1 to 4 with @ID, @OldSubject,
					// @Subject and @OpCode.
					SqlParameter[] t_sqlParasExe = new SqlParameter[5];if (t_sqlParas.Length > 0) t_sqlParas.CopyTo(t_sqlParasExe, 1);
					params_execution_0 = new SqlParameter("@tradesysreturn",SqlDbType.Int);params_execution_0.Direction = ParameterDirection.ReturnValue; t_sqlParasExe[0] = params_execution_0;
					// Executes FTSP_20033; any exception becomes a failed result carrying only its
					// message.
					try{t_outputParams = DataComponent.SqlServer.CSqlServerDataEditAcess.Instance().Run("FTSP_20033",t_sqlParasExe, v_connection,v_transaction);}
					catch(Exception ex)
					{
						t_isSuccess = false;
						t_strErr = ex.Message;
					}
					
				}
				EvlaRa.DataLib.CRunReturn t_runReturn = new EvlaRa.DataLib.CRunReturn(t_isSuccess,t_strErr,t_table,t_outputParams);
				// On failure the caller's transaction is rolled back here, so every earlier change
				// in that transaction is discarded too.
				if (( (!t_runReturn.IsSuccess)) &&( v_transaction != null) && (v_transaction.Connection != null))
				{
					v_transaction.Rollback();
				}
				return t_runReturn;
			}
			
			#endregion

			#region 方法FTS20033.30.0_MailSave(保存邮件)

			///<summary>
			///函数:FTS20033.30.0
			///描述:保存邮件,自建连接
			///参数：v_para 输入参数集合
			///返回:EvlaRa.DataLib.CRunReturn
			///</summary>
			public EvlaRa.DataLib.CRunReturn Run(CPara_20033 v_para)
			{
				using (SqlConnection connection = new SqlConnection(EvlaRa.WebAppPlat.CEnvironment.Instance().CurrentConnectionStr))
				{
					connection.Open();
					SqlTransaction transaction = connection.BeginTransaction();
					// The three-argument overload for CPara_20033 does the work; this wrapper only
					// opens, commits and disposes.
					EvlaRa.DataLib.CRunReturn runReturn = Run(v_para, connection, transaction);
					if (runReturn.IsSuccess)
					{
						transaction.Commit();
					}
					return runReturn;
				}   
			}
			
			#endregion

			#region 方法FTS20034.30.0_MailApprove(邮件审批)

			///<summary>
			///函数:FTS20034.30.0
			///描述:邮件审批
			///参数:v_para 输入参数集合;v_connection 关联SQLCONNECTION对象;v_transaction 关联SQLTRANSACTION对象;
			///返回:EvlaRa.DataLib.CRunReturn
			///</summary>
			public EvlaRa.DataLib.CRunReturn Run(CPara_20034 v_para, SqlConnection v_connection,SqlTransaction v_transaction)
			{
				bool t_isReturnTable = false;
				DataTable t_table = new DataTable();
				Hashtable t_outputParams= new Hashtable();
				bool t_isSuccess = true;
				String t_strErr = "";
				// Four inputs: the mail ID, the approval value, the comment and the approving
				// operator code.
				SqlParameter[] t_sqlParas = new SqlParameter[4];
				t_sqlParas[0] = new SqlParameter("@MailID",v_para.ParaDescription["MailID",ParameterDirection.Input].DataType);
				t_sqlParas[0].Direction = v_para.ParaDescription["MailID",ParameterDirection.Input].IoType; t_sqlParas[0].Value = v_para.MailID;
				t_sqlParas[1] = new SqlParameter("@Approve",v_para.ParaDescription["Approve",ParameterDirection.Input].DataType);
				t_sqlParas[1].Direction = v_para.ParaDescription["Approve",ParameterDirection.Input].IoType; t_sqlParas[1].Value = v_para.Approve;
				t_sqlParas[2] = new SqlParameter("@Comment",v_para.ParaDescription["Comment",ParameterDirection.Input].DataType);
				t_sqlParas[2].Direction = v_para.ParaDescription["Comment",ParameterDirection.Input].IoType; t_sqlParas[2].Value = v_para.Comment;
				// @ApproveOpCode is the fourth input and lands at index 4 after the return value
				// is prepended.
				t_sqlParas[3] = new SqlParameter("@ApproveOpCode",v_para.ParaDescription["ApproveOpCode",ParameterDirection.Input].DataType);
				t_sqlParas[3].Direction = v_para.ParaDescription["ApproveOpCode",ParameterDirection.Input].IoType; t_sqlParas[3].Value = v_para.ApproveOpCode;
				if(t_isReturnTable)
				{	SqlParameter params_table_0;
					try
					{	SqlParameter[] t_sqlParasTable = new SqlParameter[5];if (t_sqlParas.Length > 0) t_sqlParas.CopyTo(t_sqlParasTable, 1);
						params_table_0 = new SqlParameter("@tradesysreturn",SqlDbType.Int);params_table_0.Direction = ParameterDirection.ReturnValue; t_sqlParasTable[0] = params_table_0;
						t_table =  DataComponent.SqlServer.CSqlServerDataQueryAcess.Instance().Run("FTSP_20034",t_sqlParasTable,v_connection,v_transaction,ref t_outputParams);
					 }
						catch(Exception ex)
					{ t_isSuccess = false; t_strErr = ex.Message;}}
				else
				{SqlParameter params_execution_0;
					// Five slots, filled as in the other methods: the return value first, then the
					// four inputs in their declared order.
					SqlParameter[] t_sqlParasExe = new SqlParameter[5];if (t_sqlParas.Length > 0) t_sqlParas.CopyTo(t_sqlParasExe, 1);
					params_execution_0 = new SqlParameter("@tradesysreturn",SqlDbType.Int);params_execution_0.Direction = ParameterDirection.ReturnValue; t_sqlParasExe[0] = params_execution_0;
					// Runs FTSP_20034 through the edit accessor inside the caller's transaction.
					try{t_outputParams = DataComponent.SqlServer.CSqlServerDataEditAcess.Instance().Run("FTSP_20034",t_sqlParasExe, v_connection,v_transaction);}
					catch(Exception ex)
					{
						t_isSuccess = false;
						t_strErr = ex.Message;
					}
					
				}
				EvlaRa.DataLib.CRunReturn t_runReturn = new EvlaRa.DataLib.CRunReturn(t_isSuccess,t_strErr,t_table,t_outputParams);
				// A failed approval undoes the caller's transaction if it is still live, so
				// approval and any related changes in that transaction are dropped together.
				if (( (!t_runReturn.IsSuccess)) &&( v_transaction != null) && (v_transaction.Connection != null))
				{
					v_transaction.Rollback();
				}
				return t_runReturn;
			}
			
			#endregion

			#region 方法FTS20034.30.0_MailApprove(邮件审批)

			///<summary>
			///函数:FTS20034.30.0
			///描述:邮件审批,自建连接
			///参数：v_para 输入参数集合
			///返回:EvlaRa.DataLib.CRunReturn
			///</summary>
			public EvlaRa.DataLib.CRunReturn Run(CPara_20034 v_para)
			{
				using (SqlConnection connection = new SqlConnection(EvlaRa.WebAppPlat.CEnvironment.Instance().CurrentConnectionStr))
				{
					connection.Open();
					SqlTransaction transaction = connection.BeginTransaction();
					// Opens one transaction for the approval call; the called overload rolls it
					// back on failure.
					EvlaRa.DataLib.CRunReturn runReturn = Run(v_para, connection, transaction);
					if (runReturn.IsSuccess)
					{
						// Reached only when the approval procedure ran without an exception from
						// the accessor.
						transaction.Commit();
					}
					return runReturn;
				}   
			}
			
			#endregion

			#region 方法FTS20035.30.0_MailChangePW(修改邮箱密码)

			///<summary>
			///函数:FTS20035.30.0
			///描述:修改邮箱密码
			///参数:v_para 输入参数集合;v_connection 关联SQLCONNECTION对象;v_transaction 关联SQLTRANSACTION对象;
			///返回:EvlaRa.DataLib.CRunReturn
			///</summary>
			public EvlaRa.DataLib.CRunReturn Run(CPara_20035 v_para, SqlConnection v_connection,SqlTransaction v_transaction)
			{
				bool t_isReturnTable = false;
				DataTable t_table = new DataTable();
				Hashtable t_outputParams= new Hashtable();
				bool t_isSuccess = true;
				String t_strErr = "";
				// Two inputs: the mail ID and the PID value.
				SqlParameter[] t_sqlParas = new SqlParameter[2];
				t_sqlParas[0] = new SqlParameter("@MailID",v_para.ParaDescription["MailID",ParameterDirection.Input].DataType);
				t_sqlParas[0].Direction = v_para.ParaDescription["MailID",ParameterDirection.Input].IoType; t_sqlParas[0].Value = v_para.MailID;
				t_sqlParas[1] = new SqlParameter("@PID",v_para.ParaDescription["PID",ParameterDirection.Input].DataType);
				// PID is passed exactly as held in v_para, with its type from ParaDescription.
				t_sqlParas[1].Direction = v_para.ParaDescription["PID",ParameterDirection.Input].IoType; t_sqlParas[1].Value = v_para.PID;
				if(t_isReturnTable)
				{	SqlParameter params_table_0;
					try
					{	SqlParameter[] t_sqlParasTable = new SqlParameter[3];if (t_sqlParas.Length > 0) t_sqlParas.CopyTo(t_sqlParasTable, 1);
						params_table_0 = new SqlParameter("@tradesysreturn",SqlDbType.Int);params_table_0.Direction = ParameterDirection.ReturnValue; t_sqlParasTable[0] = params_table_0;
						t_table =  DataComponent.SqlServer.CSqlServerDataQueryAcess.Instance().Run("FTSP_20035",t_sqlParasTable,v_connection,v_transaction,ref t_outputParams);
					 }
						catch(Exception ex)
					{ t_isSuccess = false; t_strErr = ex.Message;}}
				else
				{SqlParameter params_execution_0;
					// Three slots: the return value at 0, then @MailID and @PID.
					SqlParameter[] t_sqlParasExe = new SqlParameter[3];if (t_sqlParas.Length > 0) t_sqlParas.CopyTo(t_sqlParasExe, 1);
					params_execution_0 = new SqlParameter("@tradesysreturn",SqlDbType.Int);params_execution_0.Direction = ParameterDirection.ReturnValue; t_sqlParasExe[0] = params_execution_0;
					// Executes FTSP_20035; as elsewhere, only the message of a thrown exception
					// survives into the result.
					try{t_outputParams = DataComponent.SqlServer.CSqlServerDataEditAcess.Instance().Run("FTSP_20035",t_sqlParasExe, v_connection,v_transaction);}
					catch(Exception ex)
					{
						t_isSuccess = false;
						t_strErr = ex.Message;
					}
					
				}
				EvlaRa.DataLib.CRunReturn t_runReturn = new EvlaRa.DataLib.CRunReturn(t_isSuccess,t_strErr,t_table,t_outputParams);
				// The rollback guard matches the other methods, so a failure here also discards
				// earlier work in the caller's transaction.
				if (( (!t_runReturn.IsSuccess)) &&( v_transaction != null) && (v_transaction.Connection != null))
				{
					v_transaction.Rollback();
				}
				return t_runReturn;
			}
			
			#endregion

			#region 方法FTS20035.30.0_MailChangePW(修改邮箱密码)

			///<summary>
			///函数:FTS20035.30.0
			///描述:修改邮箱密码,自建连接
			///参数：v_para 输入参数集合
			///返回:EvlaRa.DataLib.CRunReturn
			///</summary>
			public EvlaRa.DataLib.CRunReturn Run(CPara_20035 v_para)
			{
				using (SqlConnection connection = new SqlConnection(EvlaRa.WebAppPlat.CEnvironment.Instance().CurrentConnectionStr))
				{
					connection.Open();
					SqlTransaction transaction = connection.BeginTransaction();
					// The self-managed transaction wraps just this one update and is committed
					// below only on success.
					EvlaRa.DataLib.CRunReturn runReturn = Run(v_para, connection, transaction);
					if (runReturn.IsSuccess)
					{
						transaction.Commit();
					}
					return runReturn;
				}   
			}
			
			#endregion

			#region 方法FTS20037.30.0_LoadToCItem(加载去幽灵户户端的参数)

			///<summary>
			///函数:FTS20037.30.0
			///描述:加载去幽灵户户端的参数,自建连接
			///参数：v_para 输入参数集合
			///返回:EvlaRa.DataLib.CRunReturn
			///</summary>
			public EvlaRa.DataLib.CRunReturn Run(CPara_20037 v_para)
			{
				// Opens a dedicated connection from the environment's connection string, like the
				// other one-argument overloads, and disposes it when the block exits.
				using (SqlConnection connection = new SqlConnection(EvlaRa.WebAppPlat.CEnvironment.Instance().CurrentConnectionStr))
				{
					connection.Open();
					// A transaction is started even for this call, and the called overload
					// receives both the connection and this transaction.
					SqlTransaction transaction = connection.BeginTransaction();
					// Overload resolution on CPara_20037 picks the matching three-argument Run,
					// which produces the CRunReturn tested below.
					EvlaRa.DataLib.CRunReturn runReturn = Run(v_para, connection, transaction);
					if (runReturn.IsSuccess)
					{
						// Commits only when the returned result reports success; on failure
						// nothing further is done here.
						transaction.Commit();
					}
					// Returned before disposal of the connection, so any table in the result is
					// already in memory and does not need the open connection.
					return runReturn;
				}   
			}
			#endregion

			#endregion
		}
}
