/*
 * Runs a set of fax stored procedures, FTSP_30005 through FTSP_30009, FTSP_30014 and FTSP_30017,
 * through the project's SQL Server data-access singletons. Each three-argument Run overload copies
 * the fields of its CPara_ object into SqlParameter objects, using the type and direction recorded
 * in that object's ParaDescription. It puts a return-value parameter in front of them and calls
 * either the query accessor or the edit accessor. Exceptions from that call become a failed
 * CRunReturn, and the caller's transaction is rolled back. The one-argument overloads open a
 * connection and a transaction, call the matching three-argument overload, and commit only when it
 * reports success.
 */
namespace PelteVio.Fax
{
      using System;
      using System.Collections;
      using System.Data;
      using System.Data.SqlClient;
      using EvlaRa.DataLib;
      using DataComponent.SqlServer;
      using EvlaRa.WebAppPlat;
      using PelteVio.Fax;    
	
	/// <summary>
	/// CFax。
	/// </summary>

  public partial class CFax
  {
        /// <summary>
        /// Runs FTSP_30005 inside the caller's connection and transaction. An EditMode of 0 sends
        /// the call through the query accessor and returns rows in the DataTable. Any other
        /// EditMode sends it through the edit accessor and returns only the Hashtable. No wrapper
        /// that opens its own connection sits beside it here, so the caller owns the connection,
        /// and on success also the commit.
        /// </summary>
        public CRunReturn Run( CPara_30005 v_para,SqlConnection v_connection,SqlTransaction v_transaction)
        {
            // Despite its name, this flag only picks the accessor: true selects the query path
            // that fills dt, false selects the edit path. The connection always comes from the
            // caller in both cases.
            bool createSqlConnection = false;
            // Starts as an empty table and is replaced only on the query path, so edit-path
            // results and failures carry an empty DataTable rather than null.
            DataTable dt = new DataTable();
            // Receives table bookkeeping from either accessor: the query path fills it through the
            // ref argument, and the edit path replaces it with the accessor's return value.
            Hashtable tablename = new Hashtable();
            // Stays true unless the accessor call throws. No other check here turns it false.
            bool returnValue = true;
            string returnMessage = "";
			// Eleven slots, one per procedure argument. Their order here becomes their order after
			// the return-value slot is added at index 0.
			SqlParameter[] parameteritem = new SqlParameter[ 11 ];
			// Only an EditMode of exactly 0 takes the query path. Every other value, negative ones
			// included, takes the edit path.
			if (v_para.EditMode==0)
			{
				createSqlConnection = true;
			}
			//[325]
			parameteritem[0] = new SqlParameter( "@EditMode",v_para.ParaDescription["EditMode",ParameterDirection.Input].DataType );
			parameteritem[0].Direction = v_para.ParaDescription["EditMode",ParameterDirection.Input].IoType;
			parameteritem[0].Value = v_para.EditMode;
			//[1044]
			parameteritem[1] = new SqlParameter( "@LogType",v_para.ParaDescription["LogType",ParameterDirection.Input].DataType );
			parameteritem[1].Direction = v_para.ParaDescription["LogType",ParameterDirection.Input].IoType;
			parameteritem[1].Value = v_para.LogType;
			//[2810]
			parameteritem[2] = new SqlParameter( "@FaxId",v_para.ParaDescription["FaxId",ParameterDirection.Input].DataType );
			parameteritem[2].Direction = v_para.ParaDescription["FaxId",ParameterDirection.Input].IoType;
			parameteritem[2].Value = v_para.FaxId;
			//[2860]
			parameteritem[3] = new SqlParameter( "@OldOpCode",v_para.ParaDescription["OldOpCode",ParameterDirection.Input].DataType );
			parameteritem[3].Direction = v_para.ParaDescription["OldOpCode",ParameterDirection.Input].IoType;
			parameteritem[3].Value = v_para.OldOpCode;
			//[2861]
			parameteritem[4] = new SqlParameter( "@OldGroupId",v_para.ParaDescription["OldGroupId",ParameterDirection.Input].DataType );
			parameteritem[4].Direction = v_para.ParaDescription["OldGroupId",ParameterDirection.Input].IoType;
			parameteritem[4].Value = v_para.OldGroupId;
			//[3059]
			parameteritem[5] = new SqlParameter( "@OldCustBoxId",v_para.ParaDescription["OldCustBoxId",ParameterDirection.Input].DataType );
			parameteritem[5].Direction = v_para.ParaDescription["OldCustBoxId",ParameterDirection.Input].IoType;
			parameteritem[5].Value = v_para.OldCustBoxId;
			//[2862]
			parameteritem[6] = new SqlParameter( "@DesOpCode",v_para.ParaDescription["DesOpCode",ParameterDirection.Input].DataType );
			parameteritem[6].Direction = v_para.ParaDescription["DesOpCode",ParameterDirection.Input].IoType;
			parameteritem[6].Value = v_para.DesOpCode;
			//[2863]
			parameteritem[7] = new SqlParameter( "@DesGroupId",v_para.ParaDescription["DesGroupId",ParameterDirection.Input].DataType );
			parameteritem[7].Direction = v_para.ParaDescription["DesGroupId",ParameterDirection.Input].IoType;
			parameteritem[7].Value = v_para.DesGroupId;
			//[3060]
			parameteritem[8] = new SqlParameter( "@DesCustBoxId",v_para.ParaDescription["DesCustBoxId",ParameterDirection.Input].DataType );
			parameteritem[8].Direction = v_para.ParaDescription["DesCustBoxId",ParameterDirection.Input].IoType;
			parameteritem[8].Value = v_para.DesCustBoxId;
			//[1040]
			parameteritem[9] = new SqlParameter( "@OpCode",v_para.ParaDescription["OpCode",ParameterDirection.Input].DataType );
			parameteritem[9].Direction = v_para.ParaDescription["OpCode",ParameterDirection.Input].IoType;
			parameteritem[9].Value = v_para.OpCode;
			//[1031]
			parameteritem[10] = new SqlParameter( "@OpDate",v_para.ParaDescription["OpDate",ParameterDirection.Input].DataType );
			parameteritem[10].Direction = v_para.ParaDescription["OpDate",ParameterDirection.Input].IoType;
			// OpDate is trimmed before being tested, so a value of spaces only, such as "   ",
			// counts as empty. Any value containing the fixed date text checked here, even with a
			// time part after it, is also treated as having no date. Because this runs outside the
			// try blocks, a null OpDate throws straight to the caller.
			if (v_para.OpDate.Trim() == "" ||v_para.OpDate.Trim().IndexOf("1900-01-01")!=-1) 
			{
				// DBNull.Value makes the procedure receive SQL NULL rather than an empty string or
				// the fixed date.
				parameteritem[10].Value = DBNull.Value;
			}
			else
			{
			// Any other text is passed on untrimmed, and the database converts it to the
			// parameter's declared type.
			parameteritem[10].Value = v_para.OpDate;
			}
			// From here on, the two branches differ only in which accessor runs and which result
			// variable it fills.
			if (createSqlConnection)
			{
				try
				{
					// One extra slot holds the return value. For the eleven parameters here, the
					// new array has twelve entries: the return value at index 0 and the inputs at
					// indices 1 to 11.
					SqlParameter[] newSqlParameter = new SqlParameter[ parameteritem.Length + 1 ];
					if ( parameteritem.Length > 0 )
					{
						// CopyTo with offset 1 shifts every built parameter one position right, so
						// index 0 is left free for the return-value parameter.
						parameteritem.CopyTo( newSqlParameter,1 );;
					}
					// @tradesysreturn is an Int parameter marked as ReturnValue, so it receives
					// the procedure's RETURN status rather than sending anything to the procedure.
					newSqlParameter[ 0 ] = new SqlParameter( "@tradesysreturn",SqlDbType.Int );
					newSqlParameter[ 0 ].Direction = ParameterDirection.ReturnValue;
					// The query accessor returns the first result table and fills tablename
					// through ref. Any exception it throws lands in the catch below.
					dt = CSqlServerDataQueryAcess.Instance().Run( "FTSP_30005" ,newSqlParameter,v_connection,v_transaction,ref tablename );
				}
				catch(Exception e)
				{
					// The exception is not rethrown. Its message becomes the CRunReturn message,
					// and the rollback check below then runs.
					returnValue = false;
					returnMessage = e.Message;
				}
			}
			else
			{
				// Here the parameter array is built outside the try, unlike the query branch. Only
				// the accessor call itself is guarded.
				SqlParameter[] newSqlParameter = new SqlParameter[ parameteritem.Length + 1 ];
				if ( parameteritem.Length > 0 )
				{
					parameteritem.CopyTo( newSqlParameter,1 );;
				}
				newSqlParameter[ 0 ] = new SqlParameter( "@tradesysreturn",SqlDbType.Int );
				newSqlParameter[ 0 ].Direction = ParameterDirection.ReturnValue;
				try
				{
					// The edit accessor's Hashtable replaces the empty one created above, and dt
					// stays an empty table. If this call throws, tablename keeps its empty
					// instance.
					tablename = CSqlServerDataEditAcess.Instance().Run( "FTSP_30005" ,newSqlParameter,v_connection,v_transaction );
				}
				catch(Exception e)
				{
					returnValue = false;
					returnMessage = e.Message;
				}
			}
			// Bundles the success flag, the message, the possibly empty DataTable and the
			// Hashtable into the single object every overload returns.
			CRunReturn cRunReturn = new CRunReturn(returnValue, returnMessage, dt, tablename);
			// SqlTransaction.Connection becomes null once a transaction has been committed or
			// rolled back. The second check therefore skips the rollback for a transaction that
			// has already finished, and the null check covers callers that pass no transaction.
			if(!cRunReturn.IsSuccess && v_transaction != null && v_transaction.Connection!=null)
			{
				// This rolls back the caller's whole transaction, so anything the caller already
				// ran in it is undone too, not just this procedure.
				v_transaction.Rollback();
			}
			return cRunReturn;
        }
        
        #region   Run FTcode 30006
        /// <summary>
        /// 设置传真已读状态
        /// FTcode:30006
        /// 设置传真已读状态
        /// </summary>
        public CRunReturn Run(
        	CPara_30006 v_para
        )
        {
        	// Opens a new connection from the current environment's connection string for this
        	// call alone. The using block disposes it on every exit, including when the inner Run
        	// throws.
        	using (SqlConnection v_connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
        	{
        		v_connection.Open();
        		// The transaction spans only the one procedure call made by the inner overload.
        		SqlTransaction v_Transaction = v_connection.BeginTransaction(); 
        		CRunReturn runReturn = Run(v_para, v_connection, v_Transaction);	
        		// On failure there is nothing to do here, because the inner overload has already
        		// rolled back the transaction through its own check.
        		if( runReturn.IsSuccess)		
        		{
        			v_Transaction.Commit();
        		}
        		// The result is returned from inside the using block, so the connection is
        		// disposed after the commit and before the caller sees the result.
        		return runReturn;
        	}
        }
        #endregion

        	/// <summary>
            /// 设置传真已读状态
            /// FTcode:30006
            /// 设置传真已读状态
            /// </summary>
            public CRunReturn Run(
            	CPara_30006 v_para
            	,SqlConnection v_connection
            	,SqlTransaction v_transaction
            )
            {
            	// Nothing in this method sets the flag, so every call goes through the edit
            	// accessor, and the returned DataTable is always empty.
            	bool createSqlConnection = false;	//创建连接or接受连接标识
            	DataTable dt = new DataTable();	//返回的dataTable
            	Hashtable tablename = new Hashtable();	//返回多表的管理
            	bool returnValue = true;	//执行成功与否的标识
            	string returnMessage = "";		//执行失败的时候返回的message
            	// Two inputs, FaxId then IsRead. With the return value in front, the procedure
            	// receives three parameters.
            	SqlParameter[] parameteritem = new SqlParameter[ 2 ];	//sqlserver查询参数保存点
            	//[2810]传真编码	
            	parameteritem[0] = new SqlParameter( "@FaxId",v_para.ParaDescription["FaxId",ParameterDirection.Input].DataType );
            	parameteritem[0].Direction = v_para.ParaDescription["FaxId",ParameterDirection.Input].IoType;
            	parameteritem[0].Value = v_para.FaxId;
            	//[3129]是否已读	
            	parameteritem[1] = new SqlParameter( "@IsRead",v_para.ParaDescription["IsRead",ParameterDirection.Input].DataType );
            	parameteritem[1].Direction = v_para.ParaDescription["IsRead",ParameterDirection.Input].IoType;
            	parameteritem[1].Value = v_para.IsRead;
            	// The flag is false here, so control goes to the else branch below.
            	if (createSqlConnection)
            	{
            		try
            		{
            			SqlParameter[] newSqlParameter = new SqlParameter[ parameteritem.Length + 1 ];
            			if ( parameteritem.Length > 0 )
            			{
            				parameteritem.CopyTo( newSqlParameter,1 );;
            			}
            			newSqlParameter[ 0 ] = new SqlParameter( "@tradesysreturn",SqlDbType.Int );
            			newSqlParameter[ 0 ].Direction = ParameterDirection.ReturnValue;
            			dt = CSqlServerDataQueryAcess.Instance().Run( "FTSP_30006" ,newSqlParameter,v_connection,v_transaction,ref tablename );
            		}
            		catch(Exception e)
            		{
            			returnValue = false;
            			returnMessage = e.Message;
            		}
            	}
            	else
            	{
            		// Three slots for FTSP_30006: @tradesysreturn at index 0, then FaxId and
            		// IsRead at 1 and 2.
            		SqlParameter[] newSqlParameter = new SqlParameter[ parameteritem.Length + 1 ];
            		if ( parameteritem.Length > 0 )
            		{
            			parameteritem.CopyTo( newSqlParameter,1 );;
            		}
            		newSqlParameter[ 0 ] = new SqlParameter( "@tradesysreturn",SqlDbType.Int );
            		newSqlParameter[ 0 ].Direction = ParameterDirection.ReturnValue;
            		try
            		{
            			// The Hashtable from the edit accessor becomes the result's table
            			// bookkeeping. An exception leaves the empty one in place and marks
            			// failure.
            			tablename = CSqlServerDataEditAcess.Instance().Run( "FTSP_30006" ,newSqlParameter,v_connection,v_transaction );
            		}
            		catch(Exception e)
            		{
            			returnValue = false;
            			returnMessage = e.Message;
            		}
            	}
            	CRunReturn cRunReturn = new CRunReturn(returnValue, returnMessage, dt, tablename);
            	// The same rollback rule as the other overloads applies: roll back on failure only
            	// while the transaction is still attached to a connection.
            	if(!cRunReturn.IsSuccess && v_transaction != null && v_transaction.Connection!=null)
            	{
            		v_transaction.Rollback();
            	}
            	return cRunReturn;
            }
        
        #region   Run FTcode 30014
        /// <summary>
        /// 设置传真机
        /// FTcode:30014
        /// 设置传真机
        /// </summary>
        public CRunReturn Run(
        	CPara_30014 v_para
        )
        {
        	// Uses the same per-call connection, transaction and commit-on-success sequence as the
        	// other wrappers, here for the FTSP_30014 settings call.
        	using (SqlConnection v_connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
        	{
        		v_connection.Open();
        		// Commit and rollback both act on this transaction, and no outside transaction is
        		// involved.
        		SqlTransaction v_Transaction = v_connection.BeginTransaction(); 
        		CRunReturn runReturn = Run(v_para, v_connection, v_Transaction);	
        		if( runReturn.IsSuccess)		
        		{
        			v_Transaction.Commit();
        		}
        		return runReturn;
        	}
        }
        #endregion

        	/// <summary>
            /// 设置传真机
            /// FTcode:30014
            /// 设置传真机
            /// </summary>
            public CRunReturn Run(
            	CPara_30014 v_para
            	,SqlConnection v_connection
            	,SqlTransaction v_transaction
            )
            {
            	// Unlike the 30006 to 30009 overloads, this flag can become true, because EditMode
            	// is tested below.
            	bool createSqlConnection = false;	//创建连接or接受连接标识
            	DataTable dt = new DataTable();	//返回的dataTable
            	Hashtable tablename = new Hashtable();	//返回多表的管理
            	bool returnValue = true;	//执行成功与否的标识
            	string returnMessage = "";		//执行失败的时候返回的message
            	// Nineteen slots, so the final array passed to FTSP_30014 holds twenty parameters,
            	// with the return value at index 0.
            	SqlParameter[] parameteritem = new SqlParameter[ 19 ];	//sqlserver查询参数保存点
            	// EditMode 0 runs the procedure through the query accessor so that its rows come
            	// back in dt. Other modes use the edit accessor and return an empty dt.
            	if (v_para.EditMode==0)
            	{
            		createSqlConnection = true;
            	}
            	//[3022]编辑模式	
            	parameteritem[0] = new SqlParameter( "@EditMode",v_para.ParaDescription["EditMode",ParameterDirection.Input].DataType );
            	parameteritem[0].Direction = v_para.ParaDescription["EditMode",ParameterDirection.Input].IoType;
            	parameteritem[0].Value = v_para.EditMode;
            	//[1040]操作人	
            	parameteritem[1] = new SqlParameter( "@OpCode",v_para.ParaDescription["OpCode",ParameterDirection.Input].DataType );
            	parameteritem[1].Direction = v_para.ParaDescription["OpCode",ParameterDirection.Input].IoType;
            	parameteritem[1].Value = v_para.OpCode;
            	//[2118]已读线长度	
            	parameteritem[2] = new SqlParameter( "@readset",v_para.ParaDescription["readset",ParameterDirection.InputOutput].DataType );
            	parameteritem[2].Direction = v_para.ParaDescription["readset",ParameterDirection.InputOutput].IoType;
            	// The value is sent in as given. The method reads nothing back from this parameter
            	// or the later InputOutput ones after the call.
            	parameteritem[2].Value = v_para.readset;
            	//[2119]收件提示 0/0传真        当无文章可收时|是否收传真时提示|     0/0只文字       当收到文章时|是否收文章时提示|
            	parameteritem[3] = new SqlParameter( "@recvprompt",v_para.ParaDescription["recvprompt",ParameterDirection.InputOutput].DataType );
            	parameteritem[3].Direction = v_para.ParaDescription["recvprompt",ParameterDirection.InputOutput].IoType;
            	parameteritem[3].Value = v_para.recvprompt;
            	//[2120]发件提示	
            	parameteritem[4] = new SqlParameter( "@sendPrompt",v_para.ParaDescription["sendPrompt",ParameterDirection.InputOutput].DataType );
            	parameteritem[4].Direction = v_para.ParaDescription["sendPrompt",ParameterDirection.InputOutput].IoType;
            	parameteritem[4].Value = v_para.sendPrompt;
            	//[2121]收件条数	
            	parameteritem[5] = new SqlParameter( "@recvLimit",v_para.ParaDescription["recvLimit",ParameterDirection.InputOutput].DataType );
            	parameteritem[5].Direction = v_para.ParaDescription["recvLimit",ParameterDirection.InputOutput].IoType;
            	parameteritem[5].Value = v_para.recvLimit;
            	//[2122]发件条数	
            	parameteritem[6] = new SqlParameter( "@sendLimit",v_para.ParaDescription["sendLimit",ParameterDirection.InputOutput].DataType );
            	parameteritem[6].Direction = v_para.ParaDescription["sendLimit",ParameterDirection.InputOutput].IoType;
            	parameteritem[6].Value = v_para.sendLimit;
            	//[2123]已发条数	
            	parameteritem[7] = new SqlParameter( "@sndedLimit",v_para.ParaDescription["sndedLimit",ParameterDirection.InputOutput].DataType );
            	parameteritem[7].Direction = v_para.ParaDescription["sndedLimit",ParameterDirection.InputOutput].IoType;
            	parameteritem[7].Value = v_para.sndedLimit;
            	//[2124]草稿箱条数	
            	parameteritem[8] = new SqlParameter( "@draftLimt",v_para.ParaDescription["draftLimt",ParameterDirection.InputOutput].DataType );
            	parameteritem[8].Direction = v_para.ParaDescription["draftLimt",ParameterDirection.InputOutput].IoType;
            	parameteritem[8].Value = v_para.draftLimt;
            	//[2125]无可收传真回提示	
            	parameteritem[9] = new SqlParameter( "@SysReminder",v_para.ParaDescription["SysReminder",ParameterDirection.InputOutput].DataType );
            	parameteritem[9].Direction = v_para.ParaDescription["SysReminder",ParameterDirection.InputOutput].IoType;
            	parameteritem[9].Value = v_para.SysReminder;
            	//[2126]与其他应用程序交替时自动退出快捷方式	
            	parameteritem[10] = new SqlParameter( "@ExitReminder",v_para.ParaDescription["ExitReminder",ParameterDirection.InputOutput].DataType );
            	parameteritem[10].Direction = v_para.ParaDescription["ExitReminder",ParameterDirection.InputOutput].IoType;
            	parameteritem[10].Value = v_para.ExitReminder;
            	//[2127]指示时长	
            	parameteritem[11] = new SqlParameter( "@ReminderTime",v_para.ParaDescription["ReminderTime",ParameterDirection.InputOutput].DataType );
            	parameteritem[11].Direction = v_para.ParaDescription["ReminderTime",ParameterDirection.InputOutput].IoType;
            	parameteritem[11].Value = v_para.ReminderTime;
            	//[2128]区分线标记	
            	parameteritem[12] = new SqlParameter( "@lineRight",v_para.ParaDescription["lineRight",ParameterDirection.InputOutput].DataType );
            	parameteritem[12].Direction = v_para.ParaDescription["lineRight",ParameterDirection.InputOutput].IoType;
            	parameteritem[12].Value = v_para.lineRight;
            	//[2130]水印印记大小	
            	parameteritem[13] = new SqlParameter( "@StampSize",v_para.ParaDescription["StampSize",ParameterDirection.InputOutput].DataType );
            	parameteritem[13].Direction = v_para.ParaDescription["StampSize",ParameterDirection.InputOutput].IoType;
            	parameteritem[13].Value = v_para.StampSize;
            	//[2132]增加标题	
            	parameteritem[14] = new SqlParameter( "@usehead",v_para.ParaDescription["usehead",ParameterDirection.InputOutput].DataType );
            	parameteritem[14].Direction = v_para.ParaDescription["usehead",ParameterDirection.InputOutput].IoType;
            	parameteritem[14].Value = v_para.usehead;
            	//[2133]下边空白	
            	parameteritem[15] = new SqlParameter( "@BottomClear",v_para.ParaDescription["BottomClear",ParameterDirection.InputOutput].DataType );
            	parameteritem[15].Direction = v_para.ParaDescription["BottomClear",ParameterDirection.InputOutput].IoType;
            	parameteritem[15].Value = v_para.BottomClear;
            	//[912]传真编码	
            	parameteritem[16] = new SqlParameter( "@FaxAccount",v_para.ParaDescription["FaxAccount",ParameterDirection.InputOutput].DataType );
            	parameteritem[16].Direction = v_para.ParaDescription["FaxAccount",ParameterDirection.InputOutput].IoType;
            	// FaxAccount is also looked up under the InputOutput key, like the settings values
            	// around it.
            	parameteritem[16].Value = v_para.FaxAccount;
            	//[913]是否发送短信通知	
            	parameteritem[17] = new SqlParameter( "@SendSMS",v_para.ParaDescription["SendSMS",ParameterDirection.InputOutput].DataType );
            	parameteritem[17].Direction = v_para.ParaDescription["SendSMS",ParameterDirection.InputOutput].IoType;
            	parameteritem[17].Value = v_para.SendSMS;
            	//[3673]定位方式	
            	parameteritem[18] = new SqlParameter( "@LocateType",v_para.ParaDescription["LocateType",ParameterDirection.InputOutput].DataType );
            	parameteritem[18].Direction = v_para.ParaDescription["LocateType",ParameterDirection.InputOutput].IoType;
            	// LocateType is the last of the nineteen and lands at index 19 after the shift.
            	parameteritem[18].Value = v_para.LocateType;
            	// With EditMode 0 this branch returns the procedure's result table. Any other
            	// EditMode takes the edit branch.
            	if (createSqlConnection)
            	{
            		try
            		{
            			// Twenty slots: 19 copied parameters plus the return value in front.
            			SqlParameter[] newSqlParameter = new SqlParameter[ parameteritem.Length + 1 ];
            			if ( parameteritem.Length > 0 )
            			{
            				parameteritem.CopyTo( newSqlParameter,1 );;
            			}
            			newSqlParameter[ 0 ] = new SqlParameter( "@tradesysreturn",SqlDbType.Int );
            			newSqlParameter[ 0 ].Direction = ParameterDirection.ReturnValue;
            			// The query accessor may also record further result tables in tablename
            			// through the ref argument.
            			dt = CSqlServerDataQueryAcess.Instance().Run( "FTSP_30014" ,newSqlParameter,v_connection,v_transaction,ref tablename );
            		}
            		catch(Exception e)
            		{
            			returnValue = false;
            			returnMessage = e.Message;
            		}
            	}
            	else
            	{
            		SqlParameter[] newSqlParameter = new SqlParameter[ parameteritem.Length + 1 ];
            		if ( parameteritem.Length > 0 )
            		{
            			parameteritem.CopyTo( newSqlParameter,1 );;
            		}
            		newSqlParameter[ 0 ] = new SqlParameter( "@tradesysreturn",SqlDbType.Int );
            		newSqlParameter[ 0 ].Direction = ParameterDirection.ReturnValue;
            		try
            		{
            			// The Hashtable returned here replaces tablename, and dt stays the empty
            			// table created at the top.
            			tablename = CSqlServerDataEditAcess.Instance().Run( "FTSP_30014" ,newSqlParameter,v_connection,v_transaction );
            		}
            		catch(Exception e)
            		{
            			returnValue = false;
            			returnMessage = e.Message;
            		}
            	}
            	CRunReturn cRunReturn = new CRunReturn(returnValue, returnMessage, dt, tablename);
            	// A failure from either accessor reaches this rollback, and an exception during
            	// parameter building never gets here.
            	if(!cRunReturn.IsSuccess && v_transaction != null && v_transaction.Connection!=null)
            	{
            		v_transaction.Rollback();
            	}
            	return cRunReturn;
            }
        
        #region   Run FTcode 30007
        /// <summary>
        /// 设置传真已发状态
        /// FTcode:30007
        /// 设置传真已发状态
        /// </summary>
        public CRunReturn Run(
        	CPara_30007 v_para
        )
        {
        	// The wrapper for FTSP_30007 follows the same steps: a new connection, a new
        	// transaction, the inner Run, then commit only on success.
        	using (SqlConnection v_connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
        	{
        		v_connection.Open();
        		SqlTransaction v_Transaction = v_connection.BeginTransaction(); 
        		CRunReturn runReturn = Run(v_para, v_connection, v_Transaction);	
        		if( runReturn.IsSuccess)		
        		{
        			v_Transaction.Commit();
        		}
        		return runReturn;
        	}
        }
        #endregion

        	/// <summary>
            /// 设置传真已发状态
            /// FTcode:30007
            /// 设置传真已发状态
            /// </summary>
            public CRunReturn Run(
            	CPara_30007 v_para
            	,SqlConnection v_connection
            	,SqlTransaction v_transaction
            )
            {
            	// This flag is never set here, so FTSP_30007 always runs through the edit
            	// accessor.
            	bool createSqlConnection = false;	//创建连接or接受连接标识
            	DataTable dt = new DataTable();	//返回的dataTable
            	Hashtable tablename = new Hashtable();	//返回多表的管理
            	bool returnValue = true;	//执行成功与否的标识
            	string returnMessage = "";		//执行失败的时候返回的message
            	// FaxId and IsSended are the only inputs, and they become indices 1 and 2 after
            	// the shift.
            	SqlParameter[] parameteritem = new SqlParameter[ 2 ];	//sqlserver查询参数保存点
            	//[2810]传真编码	
            	parameteritem[0] = new SqlParameter( "@FaxId",v_para.ParaDescription["FaxId",ParameterDirection.Input].DataType );
            	parameteritem[0].Direction = v_para.ParaDescription["FaxId",ParameterDirection.Input].IoType;
            	parameteritem[0].Value = v_para.FaxId;
            	//[3130]是否已发	
            	parameteritem[1] = new SqlParameter( "@IsSended",v_para.ParaDescription["IsSended",ParameterDirection.Input].DataType );
            	parameteritem[1].Direction = v_para.ParaDescription["IsSended",ParameterDirection.Input].IoType;
            	parameteritem[1].Value = v_para.IsSended;
            	if (createSqlConnection)
            	{
            		try
            		{
            			SqlParameter[] newSqlParameter = new SqlParameter[ parameteritem.Length + 1 ];
            			if ( parameteritem.Length > 0 )
            			{
            				parameteritem.CopyTo( newSqlParameter,1 );;
            			}
            			newSqlParameter[ 0 ] = new SqlParameter( "@tradesysreturn",SqlDbType.Int );
            			newSqlParameter[ 0 ].Direction = ParameterDirection.ReturnValue;
            			dt = CSqlServerDataQueryAcess.Instance().Run( "FTSP_30007" ,newSqlParameter,v_connection,v_transaction,ref tablename );
            		}
            		catch(Exception e)
            		{
            			returnValue = false;
            			returnMessage = e.Message;
            		}
            	}
            	else
            	{
            		SqlParameter[] newSqlParameter = new SqlParameter[ parameteritem.Length + 1 ];
            		if ( parameteritem.Length > 0 )
            		{
            			parameteritem.CopyTo( newSqlParameter,1 );;
            		}
            		newSqlParameter[ 0 ] = new SqlParameter( "@tradesysreturn",SqlDbType.Int );
            		newSqlParameter[ 0 ].Direction = ParameterDirection.ReturnValue;
            		try
            		{
            			// The edit accessor's Hashtable becomes the returned table bookkeeping,
            			// and no rows come back in dt.
            			tablename = CSqlServerDataEditAcess.Instance().Run( "FTSP_30007" ,newSqlParameter,v_connection,v_transaction );
            		}
            		catch(Exception e)
            		{
            			returnValue = false;
            			returnMessage = e.Message;
            		}
            	}
            	CRunReturn cRunReturn = new CRunReturn(returnValue, returnMessage, dt, tablename);
            	// Failure rolls back the supplied transaction, and the wrapper above then skips
            	// its commit.
            	if(!cRunReturn.IsSuccess && v_transaction != null && v_transaction.Connection!=null)
            	{
            		v_transaction.Rollback();
            	}
            	return cRunReturn;
            }
        
        #region   Run FTcode 30008
        /// <summary>
        /// 设置传真颜色
        /// FTcode:30008
        /// 设置传真颜色
        /// </summary>
        public CRunReturn Run(
        	CPara_30008 v_para
        )
        {
        	// The wrapper for FTSP_30008 follows the same pattern: it owns the connection and
        	// transaction and commits only when the inner Run succeeds.
        	using (SqlConnection v_connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
        	{
        		v_connection.Open();
        		SqlTransaction v_Transaction = v_connection.BeginTransaction(); 
        		CRunReturn runReturn = Run(v_para, v_connection, v_Transaction);	
        		if( runReturn.IsSuccess)		
        		{
        			v_Transaction.Commit();
        		}
        		return runReturn;
        	}
        }
        #endregion

        	/// <summary>
            /// 设置传真颜色
            /// FTcode:30008
            /// 设置传真颜色
            /// </summary>
            public CRunReturn Run(
            	CPara_30008 v_para
            	,SqlConnection v_connection
            	,SqlTransaction v_transaction
            )
            {
            	bool createSqlConnection = false;	//创建连接or接受连接标识
            	DataTable dt = new DataTable();	//返回的dataTable
            	Hashtable tablename = new Hashtable();	//返回多表的管理
            	bool returnValue = true;	//执行成功与否的标识
            	string returnMessage = "";		//执行失败的时候返回的message
            	// Two inputs, FaxId and FaxColor, with types taken from ParaDescription and not
            	// fixed in this code.
            	SqlParameter[] parameteritem = new SqlParameter[ 2 ];	//sqlserver查询参数保存点
            	//[2810]传真编码	
            	parameteritem[0] = new SqlParameter( "@FaxId",v_para.ParaDescription["FaxId",ParameterDirection.Input].DataType );
            	parameteritem[0].Direction = v_para.ParaDescription["FaxId",ParameterDirection.Input].IoType;
            	parameteritem[0].Value = v_para.FaxId;
            	//[2415]传真颜色	
            	parameteritem[1] = new SqlParameter( "@FaxColor",v_para.ParaDescription["FaxColor",ParameterDirection.Input].DataType );
            	parameteritem[1].Direction = v_para.ParaDescription["FaxColor",ParameterDirection.Input].IoType;
            	// FaxColor is passed exactly as the parameter object holds it. Nothing here
            	// converts or checks it.
            	parameteritem[1].Value = v_para.FaxColor;
            	if (createSqlConnection)
            	{
            		try
            		{
            			SqlParameter[] newSqlParameter = new SqlParameter[ parameteritem.Length + 1 ];
            			if ( parameteritem.Length > 0 )
            			{
            				parameteritem.CopyTo( newSqlParameter,1 );;
            			}
            			newSqlParameter[ 0 ] = new SqlParameter( "@tradesysreturn",SqlDbType.Int );
            			newSqlParameter[ 0 ].Direction = ParameterDirection.ReturnValue;
            			dt = CSqlServerDataQueryAcess.Instance().Run( "FTSP_30008" ,newSqlParameter,v_connection,v_transaction,ref tablename );
            		}
            		catch(Exception e)
            		{
            			returnValue = false;
            			returnMessage = e.Message;
            		}
            	}
            	else
            	{
            		SqlParameter[] newSqlParameter = new SqlParameter[ parameteritem.Length + 1 ];
            		if ( parameteritem.Length > 0 )
            		{
            			parameteritem.CopyTo( newSqlParameter,1 );;
            		}
            		newSqlParameter[ 0 ] = new SqlParameter( "@tradesysreturn",SqlDbType.Int );
            		newSqlParameter[ 0 ].Direction = ParameterDirection.ReturnValue;
            		try
            		{
            			// FTSP_30008 always goes through the edit accessor, because
            			// createSqlConnection stays false.
            			tablename = CSqlServerDataEditAcess.Instance().Run( "FTSP_30008" ,newSqlParameter,v_connection,v_transaction );
            		}
            		catch(Exception e)
            		{
            			returnValue = false;
            			returnMessage = e.Message;
            		}
            	}
            	CRunReturn cRunReturn = new CRunReturn(returnValue, returnMessage, dt, tablename);
            	// This uses the same rollback condition as every other overload in the class.
            	if(!cRunReturn.IsSuccess && v_transaction != null && v_transaction.Connection!=null)
            	{
            		v_transaction.Rollback();
            	}
            	return cRunReturn;
            }
        
        #region   Run FTcode 30009
        /// <summary>
        /// 设置传真摘要
        /// FTcode:30009
        /// 设置传真摘要
        /// </summary>
        public CRunReturn Run(
        	CPara_30009 v_para
        )
        {
        	// The wrapper for FTSP_30009 commits the per-call transaction only when the inner Run
        	// reports success.
        	using (SqlConnection v_connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
        	{
        		v_connection.Open();
        		SqlTransaction v_Transaction = v_connection.BeginTransaction(); 
        		CRunReturn runReturn = Run(v_para, v_connection, v_Transaction);	
        		if( runReturn.IsSuccess)		
        		{
        			v_Transaction.Commit();
        		}
        		return runReturn;
        	}
        }
        #endregion

        	/// <summary>
            /// 设置传真摘要
            /// FTcode:30009
            /// 设置传真摘要
            /// </summary>
            public CRunReturn Run(
            	CPara_30009 v_para
            	,SqlConnection v_connection
            	,SqlTransaction v_transaction
            )
            {
            	bool createSqlConnection = false;	//创建连接or接受连接标识
            	DataTable dt = new DataTable();	//返回的dataTable
            	Hashtable tablename = new Hashtable();	//返回多表的管理
            	bool returnValue = true;	//执行成功与否的标识
            	string returnMessage = "";		//执行失败的时候返回的message
            	// Two inputs, FaxId and Summary. The procedure receives them after the
            	// return-value parameter.
            	SqlParameter[] parameteritem = new SqlParameter[ 2 ];	//sqlserver查询参数保存点
            	//[2810]传真编码	
            	parameteritem[0] = new SqlParameter( "@FaxId",v_para.ParaDescription["FaxId",ParameterDirection.Input].DataType );
            	parameteritem[0].Direction = v_para.ParaDescription["FaxId",ParameterDirection.Input].IoType;
            	parameteritem[0].Value = v_para.FaxId;
            	//[2914]摘要	
            	parameteritem[1] = new SqlParameter( "@Summary",v_para.ParaDescription["Summary",ParameterDirection.Input].DataType );
            	parameteritem[1].Direction = v_para.ParaDescription["Summary",ParameterDirection.Input].IoType;
            	// Summary goes through unchanged, with any length or content rules left to the
            	// parameter's declared type and the procedure.
            	parameteritem[1].Value = v_para.Summary;
            	if (createSqlConnection)
            	{
            		try
            		{
            			SqlParameter[] newSqlParameter = new SqlParameter[ parameteritem.Length + 1 ];
            			if ( parameteritem.Length > 0 )
            			{
            				parameteritem.CopyTo( newSqlParameter,1 );;
            			}
            			newSqlParameter[ 0 ] = new SqlParameter( "@tradesysreturn",SqlDbType.Int );
            			newSqlParameter[ 0 ].Direction = ParameterDirection.ReturnValue;
            			dt = CSqlServerDataQueryAcess.Instance().Run( "FTSP_30009" ,newSqlParameter,v_connection,v_transaction,ref tablename );
            		}
            		catch(Exception e)
            		{
            			returnValue = false;
            			returnMessage = e.Message;
            		}
            	}
            	else
            	{
            		SqlParameter[] newSqlParameter = new SqlParameter[ parameteritem.Length + 1 ];
            		if ( parameteritem.Length > 0 )
            		{
            			parameteritem.CopyTo( newSqlParameter,1 );;
            		}
            		newSqlParameter[ 0 ] = new SqlParameter( "@tradesysreturn",SqlDbType.Int );
            		newSqlParameter[ 0 ].Direction = ParameterDirection.ReturnValue;
            		try
            		{
            			// The edit accessor runs FTSP_30009, and an exception here becomes a
            			// failed result with its message.
            			tablename = CSqlServerDataEditAcess.Instance().Run( "FTSP_30009" ,newSqlParameter,v_connection,v_transaction );
            		}
            		catch(Exception e)
            		{
            			returnValue = false;
            			returnMessage = e.Message;
            		}
            	}
            	CRunReturn cRunReturn = new CRunReturn(returnValue, returnMessage, dt, tablename);
            	// The rollback happens before returning, so a wrapper that sees failure has
            	// nothing left to undo.
            	if(!cRunReturn.IsSuccess && v_transaction != null && v_transaction.Connection!=null)
            	{
            		v_transaction.Rollback();
            	}
            	return cRunReturn;
            }
        
        #region   Run FTcode 30017
        /// <summary>
        /// 服务器端传真发送同步方案
        /// FTcode:30017
        /// 服务器端传真发送同步方案
        /// </summary>
        public CRunReturn Run(
        	CPara_30017 v_para
        )
        {
        	// The wrapper for FTSP_30017 opens its own connection and transaction and defers all
        	// parameter handling to the three-argument overload for CPara_30017.
        	using (SqlConnection v_connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
        	{
        		v_connection.Open();
        		SqlTransaction v_Transaction = v_connection.BeginTransaction(); 
        		// Overload resolution on the CPara_30017 type picks the matching three-argument
        		// Run, so each parameter class is tied to exactly one procedure.
        		CRunReturn runReturn = Run(v_para, v_connection, v_Transaction);	
        		if( runReturn.IsSuccess)		
        		{
        			// The commit happens only here, after a successful inner call. A failed call
        			// leaves any rollback to the inner overload.
        			v_Transaction.Commit();
        		}
        		return runReturn;
        	}
        }
        #endregion
	}
}
