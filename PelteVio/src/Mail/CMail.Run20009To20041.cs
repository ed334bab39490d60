/*
 * Each Run overload copies the fields of one parameter object into SqlParameters and hands them,
 * with a routine name (FTSP_20009, FTSP_20041 or FTSP_20020), to either the query or the edit
 * data-access singleton on a caller-supplied connection and transaction. Any exception is caught
 * and folded into a CRunReturn instead of being thrown. The overloads that take only a parameter
 * object open a connection from CEnvironment's current connection string, begin a transaction,
 * delegate to the three-argument overload and commit only when the result reports success. In the
 * three-argument overloads shown, a failure rolls the transaction back before returning, so the
 * wrappers never roll back themselves. Each parameter's SQL type and direction come from the
 * parameter object's ParaDescription, and an integer return-value parameter @tradesysreturn is
 * placed ahead of them.
 */
using System;
using System.Data;
using EvlaRa.DataLib;
using DataComponent.SqlServer;
using EvlaRa.WebAppPlat;
using System.Data.SqlClient;

namespace PelteVio.Mail
{
	#region Service Code
	public partial class CMail
	{
		#region Run 保存,异常返回异常情况;
		/// <summary>
		/// Builds 26 parameters from v_para and runs FTSP_20009. EditMode 0 takes the query path,
		/// which fills the returned DataTable; any other EditMode takes the edit path, which
		/// returns only the output hashtable. The caller owns the connection and transaction: this
		/// method may roll back on failure but never commits.
		/// </summary>
		public CRunReturn Run( CPara_20009 v_para,System.Data.SqlClient.SqlConnection v_connection, System.Data.SqlClient.SqlTransaction v_transaction )
		{
			// IsQuery picks which data-access singleton runs the call; it defaults to the edit
			// path.
			bool IsQuery = false;
			// v_dt stays this empty table unless the query path assigns it, so an edit call or a
			// failed query still hands CRunReturn a table rather than null.
			DataTable v_dt = new DataTable() ;
			SqlParameter[] parameters;
			// Starts empty; it reaches CRunReturn unchanged if the edit call throws, and is
			// replaced wholesale when the edit call succeeds.
			System.Collections.Hashtable HashOutput = new System.Collections.Hashtable();
			// Stays true unless one of the catch blocks clears it, which in turn drives the
			// rollback at the end.
			bool isSusscce = true;
			string returnStr = "";
			// Sized for exactly the 26 fields set below, at indexes 0 to 25; adding a field means
			// growing this array and both 27-slot parameters arrays together.
			SqlParameter[] InPara = new  SqlParameter[26];
			// Only EditMode 0 routes to the query branch; EditMode 1, 2 or any other value goes to
			// the edit branch and v_dt stays empty.
			if( v_para.EditMode == 0 ) 
				IsQuery = true;
			// The SqlDbType comes from the ParaDescription entry keyed by field name and
			// direction, and Direction comes from that entry's IoType. The direction passed as the
			// key selects the entry but does not set Direction by itself.
			InPara[0] = new SqlParameter( "@EditMode", v_para.ParaDescription[ "EditMode" , ParameterDirection.Input].DataType );
			InPara[0].Direction = v_para.ParaDescription[ "EditMode" , ParameterDirection.Input].IoType;
			InPara[0].Value = v_para.EditMode; 
			// Smtpid is the one field in this method looked up under the InputOutput key, so its
			// description entry is the one registered for that direction rather than Input.
			InPara[1] = new SqlParameter( "@Smtpid", v_para.ParaDescription[ "Smtpid" , ParameterDirection.InputOutput].DataType );
			InPara[1].Direction = v_para.ParaDescription[ "Smtpid" , ParameterDirection.InputOutput].IoType;
			InPara[1].Value = v_para.Smtpid; 
			InPara[2] = new SqlParameter( "@Dispname", v_para.ParaDescription[ "Dispname" , ParameterDirection.Input].DataType );
			InPara[2].Direction = v_para.ParaDescription[ "Dispname" , ParameterDirection.Input].IoType;
			InPara[2].Value = v_para.Dispname; 
			InPara[3] = new SqlParameter( "@FromName", v_para.ParaDescription[ "FromName" , ParameterDirection.Input].DataType );
			InPara[3].Direction = v_para.ParaDescription[ "FromName" , ParameterDirection.Input].IoType;
			InPara[3].Value = v_para.FromName; 
			InPara[4] = new SqlParameter( "@EmailAddr", v_para.ParaDescription[ "EmailAddr" , ParameterDirection.Input].DataType );
			InPara[4].Direction = v_para.ParaDescription[ "EmailAddr" , ParameterDirection.Input].IoType;
			InPara[4].Value = v_para.EmailAddr; 
			InPara[5] = new SqlParameter( "@ReturnAddr", v_para.ParaDescription[ "ReturnAddr" , ParameterDirection.Input].DataType );
			InPara[5].Direction = v_para.ParaDescription[ "ReturnAddr" , ParameterDirection.Input].IoType;
			InPara[5].Value = v_para.ReturnAddr; 
			InPara[6] = new SqlParameter( "@Server", v_para.ParaDescription[ "Server" , ParameterDirection.Input].DataType );
			InPara[6].Direction = v_para.ParaDescription[ "Server" , ParameterDirection.Input].IoType;
			InPara[6].Value = v_para.Server; 
			InPara[7] = new SqlParameter( "@ServerType", v_para.ParaDescription[ "ServerType" , ParameterDirection.Input].DataType );
			InPara[7].Direction = v_para.ParaDescription[ "ServerType" , ParameterDirection.Input].IoType;
			InPara[7].Value = v_para.ServerType; 
			InPara[8] = new SqlParameter( "@Port", v_para.ParaDescription[ "Port" , ParameterDirection.Input].DataType );
			InPara[8].Direction = v_para.ParaDescription[ "Port" , ParameterDirection.Input].IoType;
			InPara[8].Value = v_para.Port; 
			InPara[9] = new SqlParameter( "@NeedAuth", v_para.ParaDescription[ "NeedAuth" , ParameterDirection.Input].DataType );
			InPara[9].Direction = v_para.ParaDescription[ "NeedAuth" , ParameterDirection.Input].IoType;
			InPara[9].Value = v_para.NeedAuth; 
			InPara[10] = new SqlParameter( "@Userid", v_para.ParaDescription[ "Userid" , ParameterDirection.Input].DataType );
			InPara[10].Direction = v_para.ParaDescription[ "Userid" , ParameterDirection.Input].IoType;
			InPara[10].Value = v_para.Userid; 
			InPara[11] = new SqlParameter( "@Password", v_para.ParaDescription[ "Password" , ParameterDirection.Input].DataType );
			InPara[11].Direction = v_para.ParaDescription[ "Password" , ParameterDirection.Input].IoType;
			InPara[11].Value = v_para.Password; 
			InPara[12] = new SqlParameter( "@IsDefault", v_para.ParaDescription[ "IsDefault" , ParameterDirection.Input].DataType );
			InPara[12].Direction = v_para.ParaDescription[ "IsDefault" , ParameterDirection.Input].IoType;
			InPara[12].Value = v_para.IsDefault; 
			InPara[13] = new SqlParameter( "@DefSign", v_para.ParaDescription[ "DefSign" , ParameterDirection.Input].DataType );
			InPara[13].Direction = v_para.ParaDescription[ "DefSign" , ParameterDirection.Input].IoType;
			InPara[13].Value = v_para.DefSign; 
			InPara[14] = new SqlParameter( "@IsSyncImap4", v_para.ParaDescription[ "IsSyncImap4" , ParameterDirection.Input].DataType );
			InPara[14].Direction = v_para.ParaDescription[ "IsSyncImap4" , ParameterDirection.Input].IoType;
			InPara[14].Value = v_para.IsSyncImap4; 
			InPara[15] = new SqlParameter( "@Imap4Server", v_para.ParaDescription[ "Imap4Server" , ParameterDirection.Input].DataType );
			InPara[15].Direction = v_para.ParaDescription[ "Imap4Server" , ParameterDirection.Input].IoType;
			InPara[15].Value = v_para.Imap4Server; 
			InPara[16] = new SqlParameter( "@Imap4Port", v_para.ParaDescription[ "Imap4Port" , ParameterDirection.Input].DataType );
			InPara[16].Direction = v_para.ParaDescription[ "Imap4Port" , ParameterDirection.Input].IoType;
			InPara[16].Value = v_para.Imap4Port; 
			InPara[17] = new SqlParameter( "@TimeOut", v_para.ParaDescription[ "TimeOut" , ParameterDirection.Input].DataType );
			InPara[17].Direction = v_para.ParaDescription[ "TimeOut" , ParameterDirection.Input].IoType;
			InPara[17].Value = v_para.TimeOut; 
			InPara[18] = new SqlParameter( "@IsSSL", v_para.ParaDescription[ "IsSSL" , ParameterDirection.Input].DataType );
			InPara[18].Direction = v_para.ParaDescription[ "IsSSL" , ParameterDirection.Input].IoType;
			InPara[18].Value = v_para.IsSSL; 
			InPara[19] = new SqlParameter( "@IsSpa", v_para.ParaDescription[ "IsSpa" , ParameterDirection.Input].DataType );
			InPara[19].Direction = v_para.ParaDescription[ "IsSpa" , ParameterDirection.Input].IoType;
			InPara[19].Value = v_para.IsSpa; 
			InPara[20] = new SqlParameter( "@IsGroupSend", v_para.ParaDescription[ "IsGroupSend" , ParameterDirection.Input].DataType );
			InPara[20].Direction = v_para.ParaDescription[ "IsGroupSend" , ParameterDirection.Input].IoType;
			InPara[20].Value = v_para.IsGroupSend; 
			InPara[21] = new SqlParameter( "@IsCheckCustType", v_para.ParaDescription[ "IsCheckCustType" , ParameterDirection.Input].DataType );
			InPara[21].Direction = v_para.ParaDescription[ "IsCheckCustType" , ParameterDirection.Input].IoType;
			InPara[21].Value = v_para.IsCheckCustType; 
			InPara[22] = new SqlParameter( "@CustTypes", v_para.ParaDescription[ "CustTypes" , ParameterDirection.Input].DataType );
			InPara[22].Direction = v_para.ParaDescription[ "CustTypes" , ParameterDirection.Input].IoType;
			InPara[22].Value = v_para.CustTypes; 
			InPara[23] = new SqlParameter( "@opcode", v_para.ParaDescription[ "opcode" , ParameterDirection.Input].DataType );
			InPara[23].Direction = v_para.ParaDescription[ "opcode" , ParameterDirection.Input].IoType;
			InPara[23].Value = v_para.opcode; 
			InPara[24] = new SqlParameter( "@IsUse", v_para.ParaDescription[ "IsUse" , ParameterDirection.Input].DataType );
			InPara[24].Direction = v_para.ParaDescription[ "IsUse" , ParameterDirection.Input].IoType;
			InPara[24].Value = v_para.IsUse; 
			InPara[25] = new SqlParameter( "@sortid", v_para.ParaDescription[ "sortid" , ParameterDirection.Input].DataType );
			InPara[25].Direction = v_para.ParaDescription[ "sortid" , ParameterDirection.Input].IoType;
			InPara[25].Value = v_para.sortid; 

			 
			// In the query branch the whole parameter assembly sits inside the try, so a failure
			// while building the array is also reported through returnStr.
			if( IsQuery ) 
			{
				try
				{
					// 27 slots: index 0 for the return value and 1 to 26 for InPara. CopyTo at
					// offset 1 puts InPara[0] (@EditMode) into parameters[1] and InPara[25]
					// (@sortid) into parameters[26].
					parameters = new SqlParameter[27];
					if( InPara.Length > 0 )
						InPara.CopyTo( parameters,1 );
					// @tradesysreturn goes first as a ReturnValue parameter, so the routine's
					// integer return code travels with the other parameters; it needs no
					// ParaDescription entry.
					parameters[0] = new SqlParameter( "@tradesysreturn", SqlDbType.Int);
					parameters[0].Direction = ParameterDirection.ReturnValue;
					// The query access returns the result table and can also fill HashOutput
					// through the ref argument, inside the same connection and transaction.
					v_dt = CSqlServerDataQueryAcess.Instance().Run("FTSP_20009", parameters,v_connection,v_transaction,ref HashOutput);
				}
				catch(Exception ex)
				{
					// Only the exception message is kept; the failure then triggers the rollback
					// below instead of propagating to the caller.
					isSusscce = false;
					returnStr = ex.Message;
				}
			}
			else 
			{
				// The edit branch builds the same 27-slot array outside the try, so only the
				// access call itself is guarded here.
				parameters = new SqlParameter[27];
				if( InPara.Length > 0 )
					InPara.CopyTo( parameters,1 );
				parameters[0] = new SqlParameter( "@tradesysreturn", SqlDbType.Int);
				parameters[0].Direction = ParameterDirection.ReturnValue;
				try
				{
					// The hashtable returned by the edit access replaces HashOutput; v_dt is left
					// as the empty table.
					HashOutput = CSqlServerDataEditAcess.Instance().Run("FTSP_20009", parameters,v_connection,v_transaction);
				}
				catch(Exception ex)
				{
					isSusscce = false;
					returnStr = ex.Message;
				}
			}
			// The result carries the table and the hashtable even on failure, so callers should
			// check IsSuccess before reading them.
			CRunReturn ReturnInfo = new CRunReturn(isSusscce,returnStr,v_dt,HashOutput);
			// Rolling back here, before returning, means a wrapper that sees IsSuccess false only
			// has to skip Commit. A transaction that has already been committed or rolled back
			// reports a null Connection and is skipped, and a null transaction skips the rollback
			// entirely.
			if( !ReturnInfo.IsSuccess && v_transaction!=null && v_transaction.Connection != null) 
				v_transaction.Rollback();
			return ReturnInfo;
		}
		#endregion

		#region Run 保存,异常返回异常情况;事务内
		/// <summary>
		/// Runs a CPara_20041 call in its own connection and transaction: the three-argument
		/// overload does the work and rolls back on failure, and this method commits only on
		/// success.
		/// </summary>
		public CRunReturn Run( CPara_20041 v_para)
		{
			// The using block disposes the connection on every exit, including an exception thrown
			// while parameters are built, which leaves this method without committing.
			using (SqlConnection v_connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
			{
				v_connection.Open();
				// Begun before delegating, so the inner overload's rollback-on-failure has a live
				// transaction to undo.
				System.Data.SqlClient.SqlTransaction v_transaction = v_connection.BeginTransaction();

				CRunReturn Return = this.Run(v_para, v_connection, v_transaction);
				// There is no else branch: a failed result has already been rolled back by the
				// inner overload, so nothing is left to commit.
				if (Return.IsSuccess)
				{
					v_transaction.Commit();
				}
				// Returning inside the using block still closes the connection after the commit.
				return Return;
			}
		}
		#region Run 保存,异常返回异常情况;
		/// <summary>
		/// Builds 32 parameters from v_para and runs FTSP_20041 through the edit access. Date
		/// fields that are blank, or that contain the day string tested below, are sent as DBNull
		/// instead of as text.
		/// </summary>
		public CRunReturn Run( CPara_20041 v_para,System.Data.SqlClient.SqlConnection v_connection, System.Data.SqlClient.SqlTransaction v_transaction )
		{
			// IsQuery is not assigned again in this method, so the edit branch below runs for
			// every call and v_dt in the result stays an empty table.
			bool IsQuery = false;
			DataTable v_dt = new DataTable() ;
			SqlParameter[] parameters;
			System.Collections.Hashtable HashOutput = new System.Collections.Hashtable();
			bool isSusscce = true;
			string returnStr = "";
			// Holds 32 fields at indexes 0 to 31, matched by the 33-slot parameters arrays below.
			SqlParameter[] InPara = new  SqlParameter[32];
			// ID is the only field in this method looked up under the InputOutput key, so its
			// description entry is the one registered for that direction.
			InPara[0] = new SqlParameter( "@ID", v_para.ParaDescription[ "ID" , ParameterDirection.InputOutput].DataType );
			InPara[0].Direction = v_para.ParaDescription[ "ID" , ParameterDirection.InputOutput].IoType;
			InPara[0].Value = v_para.ID; 
			InPara[1] = new SqlParameter( "@InOut", v_para.ParaDescription[ "InOut" , ParameterDirection.Input].DataType );
			InPara[1].Direction = v_para.ParaDescription[ "InOut" , ParameterDirection.Input].IoType;
			InPara[1].Value = v_para.InOut; 
			InPara[2] = new SqlParameter( "@Subject", v_para.ParaDescription[ "Subject" , ParameterDirection.Input].DataType );
			InPara[2].Direction = v_para.ParaDescription[ "Subject" , ParameterDirection.Input].IoType;
			InPara[2].Value = v_para.Subject; 
			InPara[3] = new SqlParameter( "@FromAddr", v_para.ParaDescription[ "FromAddr" , ParameterDirection.Input].DataType );
			InPara[3].Direction = v_para.ParaDescription[ "FromAddr" , ParameterDirection.Input].IoType;
			InPara[3].Value = v_para.FromAddr; 
			InPara[4] = new SqlParameter( "@ReplyAddr", v_para.ParaDescription[ "ReplyAddr" , ParameterDirection.Input].DataType );
			InPara[4].Direction = v_para.ParaDescription[ "ReplyAddr" , ParameterDirection.Input].IoType;
			InPara[4].Value = v_para.ReplyAddr; 
			InPara[5] = new SqlParameter( "@ToAddr", v_para.ParaDescription[ "ToAddr" , ParameterDirection.Input].DataType );
			InPara[5].Direction = v_para.ParaDescription[ "ToAddr" , ParameterDirection.Input].IoType;
			InPara[5].Value = v_para.ToAddr; 
			InPara[6] = new SqlParameter( "@CcAddr", v_para.ParaDescription[ "CcAddr" , ParameterDirection.Input].DataType );
			InPara[6].Direction = v_para.ParaDescription[ "CcAddr" , ParameterDirection.Input].IoType;
			InPara[6].Value = v_para.CcAddr; 
			InPara[7] = new SqlParameter( "@BccAddr", v_para.ParaDescription[ "BccAddr" , ParameterDirection.Input].DataType );
			InPara[7].Direction = v_para.ParaDescription[ "BccAddr" , ParameterDirection.Input].IoType;
			InPara[7].Value = v_para.BccAddr; 
			InPara[8] = new SqlParameter( "@FileSize", v_para.ParaDescription[ "FileSize" , ParameterDirection.Input].DataType );
			InPara[8].Direction = v_para.ParaDescription[ "FileSize" , ParameterDirection.Input].IoType;
			InPara[8].Value = v_para.FileSize; 
			InPara[9] = new SqlParameter( "@Account", v_para.ParaDescription[ "Account" , ParameterDirection.Input].DataType );
			InPara[9].Direction = v_para.ParaDescription[ "Account" , ParameterDirection.Input].IoType;
			InPara[9].Value = v_para.Account; 
			InPara[10] = new SqlParameter( "@Priority", v_para.ParaDescription[ "Priority" , ParameterDirection.Input].DataType );
			InPara[10].Direction = v_para.ParaDescription[ "Priority" , ParameterDirection.Input].IoType;
			InPara[10].Value = v_para.Priority; 
			InPara[11] = new SqlParameter( "@RecDate", v_para.ParaDescription[ "RecDate" , ParameterDirection.Input].DataType );
			InPara[11].Direction = v_para.ParaDescription[ "RecDate" , ParameterDirection.Input].IoType;
			// RecDate must be non-null because Trim is called on it. An empty or all-space string
			// (for example "   " trims to "") or any value containing the tested day string is
			// sent as DBNull; any other text is passed through unchanged.
			if(v_para.RecDate.Trim() == ""  ||  v_para.RecDate.Trim().IndexOf("1900-01-01") != -1 )
				InPara[11].Value = System.DBNull.Value; 
			else
				InPara[11].Value = v_para.RecDate; 
			// SendDate follows the same rule as RecDate, so either date can become DBNull
			// independently of the other.
			InPara[12] = new SqlParameter( "@SendDate", v_para.ParaDescription[ "SendDate" , ParameterDirection.Input].DataType );
			InPara[12].Direction = v_para.ParaDescription[ "SendDate" , ParameterDirection.Input].IoType;
			if(v_para.SendDate.Trim() == ""  ||  v_para.SendDate.Trim().IndexOf("1900-01-01") != -1 )
				InPara[12].Value = System.DBNull.Value; 
			else
				InPara[12].Value = v_para.SendDate; 
			InPara[13] = new SqlParameter( "@FromSrc", v_para.ParaDescription[ "FromSrc" , ParameterDirection.Input].DataType );
			InPara[13].Direction = v_para.ParaDescription[ "FromSrc" , ParameterDirection.Input].IoType;
			InPara[13].Value = v_para.FromSrc; 
			InPara[14] = new SqlParameter( "@OrgOpCode", v_para.ParaDescription[ "OrgOpCode" , ParameterDirection.Input].DataType );
			InPara[14].Direction = v_para.ParaDescription[ "OrgOpCode" , ParameterDirection.Input].IoType;
			InPara[14].Value = v_para.OrgOpCode; 
			InPara[15] = new SqlParameter( "@OpCode", v_para.ParaDescription[ "OpCode" , ParameterDirection.Input].DataType );
			InPara[15].Direction = v_para.ParaDescription[ "OpCode" , ParameterDirection.Input].IoType;
			InPara[15].Value = v_para.OpCode; 
			InPara[16] = new SqlParameter( "@Charset", v_para.ParaDescription[ "Charset" , ParameterDirection.Input].DataType );
			InPara[16].Direction = v_para.ParaDescription[ "Charset" , ParameterDirection.Input].IoType;
			InPara[16].Value = v_para.Charset; 
			InPara[17] = new SqlParameter( "@ContentType", v_para.ParaDescription[ "ContentType" , ParameterDirection.Input].DataType );
			InPara[17].Direction = v_para.ParaDescription[ "ContentType" , ParameterDirection.Input].IoType;
			InPara[17].Value = v_para.ContentType; 
			InPara[18] = new SqlParameter( "@HasAtta", v_para.ParaDescription[ "HasAtta" , ParameterDirection.Input].DataType );
			InPara[18].Direction = v_para.ParaDescription[ "HasAtta" , ParameterDirection.Input].IoType;
			InPara[18].Value = v_para.HasAtta; 
			InPara[19] = new SqlParameter( "@FileGuid", v_para.ParaDescription[ "FileGuid" , ParameterDirection.Input].DataType );
			InPara[19].Direction = v_para.ParaDescription[ "FileGuid" , ParameterDirection.Input].IoType;
			InPara[19].Value = v_para.FileGuid; 
			InPara[20] = new SqlParameter( "@Groupid", v_para.ParaDescription[ "Groupid" , ParameterDirection.Input].DataType );
			InPara[20].Direction = v_para.ParaDescription[ "Groupid" , ParameterDirection.Input].IoType;
			InPara[20].Value = v_para.Groupid; 
			InPara[21] = new SqlParameter( "@CustID", v_para.ParaDescription[ "CustID" , ParameterDirection.Input].DataType );
			InPara[21].Direction = v_para.ParaDescription[ "CustID" , ParameterDirection.Input].IoType;
			InPara[21].Value = v_para.CustID; 
			InPara[22] = new SqlParameter( "@LinkID", v_para.ParaDescription[ "LinkID" , ParameterDirection.Input].DataType );
			InPara[22].Direction = v_para.ParaDescription[ "LinkID" , ParameterDirection.Input].IoType;
			InPara[22].Value = v_para.LinkID; 
			InPara[23] = new SqlParameter( "@CustBoxID", v_para.ParaDescription[ "CustBoxID" , ParameterDirection.Input].DataType );
			InPara[23].Direction = v_para.ParaDescription[ "CustBoxID" , ParameterDirection.Input].IoType;
			InPara[23].Value = v_para.CustBoxID; 
			InPara[24] = new SqlParameter( "@CustForbid", v_para.ParaDescription[ "CustForbid" , ParameterDirection.Input].DataType );
			InPara[24].Direction = v_para.ParaDescription[ "CustForbid" , ParameterDirection.Input].IoType;
			InPara[24].Value = v_para.CustForbid; 
			InPara[25] = new SqlParameter( "@isTrace", v_para.ParaDescription[ "isTrace" , ParameterDirection.Input].DataType );
			InPara[25].Direction = v_para.ParaDescription[ "isTrace" , ParameterDirection.Input].IoType;
			InPara[25].Value = v_para.isTrace; 
			InPara[26] = new SqlParameter( "@IsNotify", v_para.ParaDescription[ "IsNotify" , ParameterDirection.Input].DataType );
			InPara[26].Direction = v_para.ParaDescription[ "IsNotify" , ParameterDirection.Input].IoType;
			InPara[26].Value = v_para.IsNotify; 
			InPara[27] = new SqlParameter( "@NotifyType", v_para.ParaDescription[ "NotifyType" , ParameterDirection.Input].DataType );
			InPara[27].Direction = v_para.ParaDescription[ "NotifyType" , ParameterDirection.Input].IoType;
			InPara[27].Value = v_para.NotifyType; 
			InPara[28] = new SqlParameter( "@Tracedate", v_para.ParaDescription[ "Tracedate" , ParameterDirection.Input].DataType );
			InPara[28].Direction = v_para.ParaDescription[ "Tracedate" , ParameterDirection.Input].IoType;
			// Tracedate uses the same blank-or-day-string test. IndexOf matches the text anywhere
			// in the trimmed value, so that day followed by a time part also becomes DBNull.
			if(v_para.Tracedate.Trim() == ""  ||  v_para.Tracedate.Trim().IndexOf("1900-01-01") != -1 )
				InPara[28].Value = System.DBNull.Value; 
			else
				InPara[28].Value = v_para.Tracedate; 
			InPara[29] = new SqlParameter( "@NoteContent", v_para.ParaDescription[ "NoteContent" , ParameterDirection.Input].DataType );
			InPara[29].Direction = v_para.ParaDescription[ "NoteContent" , ParameterDirection.Input].IoType;
			InPara[29].Value = v_para.NoteContent; 
			InPara[30] = new SqlParameter( "@MailHead", v_para.ParaDescription[ "MailHead" , ParameterDirection.Input].DataType );
			InPara[30].Direction = v_para.ParaDescription[ "MailHead" , ParameterDirection.Input].IoType;
			InPara[30].Value = v_para.MailHead; 
			InPara[31] = new SqlParameter( "@IsReply", v_para.ParaDescription[ "IsReply" , ParameterDirection.Input].DataType );
			InPara[31].Direction = v_para.ParaDescription[ "IsReply" , ParameterDirection.Input].IoType;
			InPara[31].Value = v_para.IsReply; 

			 
			if( IsQuery ) 
			{
				try
				{
					parameters = new SqlParameter[33];
					if( InPara.Length > 0 )
						InPara.CopyTo( parameters,1 );
					parameters[0] = new SqlParameter( "@tradesysreturn", SqlDbType.Int);
					parameters[0].Direction = ParameterDirection.ReturnValue;
					v_dt = CSqlServerDataQueryAcess.Instance().Run("FTSP_20041", parameters,v_connection,v_transaction,ref HashOutput);
				}
				catch(Exception ex)
				{
					isSusscce = false;
					returnStr = ex.Message;
				}
			}
			else 
			{
				// 33 slots: @tradesysreturn at index 0, InPara[0] (@ID) at parameters[1] and
				// InPara[31] (@IsReply) at parameters[32].
				parameters = new SqlParameter[33];
				if( InPara.Length > 0 )
					InPara.CopyTo( parameters,1 );
				parameters[0] = new SqlParameter( "@tradesysreturn", SqlDbType.Int);
				parameters[0].Direction = ParameterDirection.ReturnValue;
				try
				{
					// The returned hashtable replaces HashOutput and is the only way results come
					// back from this call, because v_dt stays empty.
					HashOutput = CSqlServerDataEditAcess.Instance().Run("FTSP_20041", parameters,v_connection,v_transaction);
				}
				catch(Exception ex)
				{
					isSusscce = false;
					returnStr = ex.Message;
				}
			}
			CRunReturn ReturnInfo = new CRunReturn(isSusscce,returnStr,v_dt,HashOutput);
			// Follows the same rollback rule as the FTSP_20009 overload, which lets the wrapper
			// above commit only on success.
			if( !ReturnInfo.IsSuccess && v_transaction!=null && v_transaction.Connection != null) 
				v_transaction.Rollback();
			return ReturnInfo;
		}
		#endregion

		#endregion

		#region Run 保存,异常返回异常情况;
		/// <summary>
		/// Opens its own connection and transaction for a CPara_20020 call, delegates to the
		/// three-argument overload and commits only if that overload reports success. A failed
		/// result arrives already rolled back.
		/// </summary>
		public CRunReturn Run( CPara_20020 v_para )
		{
			using (SqlConnection v_connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
			{
				v_connection.Open();
				System.Data.SqlClient.SqlTransaction v_transaction = v_connection.BeginTransaction();

				CRunReturn Return = this.Run(v_para, v_connection, v_transaction);
				if (Return.IsSuccess)
				{
					v_transaction.Commit();
				}
				return Return;
			}
		}
		/// <summary>
		/// Builds six parameters from v_para and runs FTSP_20020 through the edit access. IsQuery
		/// is never set to true here, so the DataTable in the result is the empty one created
		/// below.
		/// </summary>
		public CRunReturn Run( CPara_20020 v_para,System.Data.SqlClient.SqlConnection v_connection, System.Data.SqlClient.SqlTransaction v_transaction )
		{
			bool IsQuery = false;
			DataTable v_dt = new DataTable() ;
			SqlParameter[] parameters;
			System.Collections.Hashtable HashOutput = new System.Collections.Hashtable();
			bool isSusscce = true;
			string returnStr = "";
			// Holds six fields at indexes 0 to 5. With @tradesysreturn prepended the call gets 7
			// parameters; for example, InPara[5] (@NewID) becomes parameters[6].
			SqlParameter[] InPara = new  SqlParameter[6];
			InPara[0] = new SqlParameter( "@MailID", v_para.ParaDescription[ "MailID" , ParameterDirection.Input].DataType );
			InPara[0].Direction = v_para.ParaDescription[ "MailID" , ParameterDirection.Input].IoType;
			InPara[0].Value = v_para.MailID; 
			InPara[1] = new SqlParameter( "@FromType", v_para.ParaDescription[ "FromType" , ParameterDirection.Input].DataType );
			InPara[1].Direction = v_para.ParaDescription[ "FromType" , ParameterDirection.Input].IoType;
			InPara[1].Value = v_para.FromType; 
			InPara[2] = new SqlParameter( "@FromOpCode", v_para.ParaDescription[ "FromOpCode" , ParameterDirection.Input].DataType );
			InPara[2].Direction = v_para.ParaDescription[ "FromOpCode" , ParameterDirection.Input].IoType;
			InPara[2].Value = v_para.FromOpCode; 
			InPara[3] = new SqlParameter( "@DesOpCode", v_para.ParaDescription[ "DesOpCode" , ParameterDirection.Input].DataType );
			InPara[3].Direction = v_para.ParaDescription[ "DesOpCode" , ParameterDirection.Input].IoType;
			InPara[3].Value = v_para.DesOpCode; 
			InPara[4] = new SqlParameter( "@Remark", v_para.ParaDescription[ "Remark" , ParameterDirection.Input].DataType );
			InPara[4].Direction = v_para.ParaDescription[ "Remark" , ParameterDirection.Input].IoType;
			InPara[4].Value = v_para.Remark; 
			// NewID is looked up under the InputOutput key, unlike the five fields before it, so
			// its description entry is the one registered for that direction.
			InPara[5] = new SqlParameter( "@NewID", v_para.ParaDescription[ "NewID" , ParameterDirection.InputOutput].DataType );
			InPara[5].Direction = v_para.ParaDescription[ "NewID" , ParameterDirection.InputOutput].IoType;
			InPara[5].Value = v_para.NewID; 

			 
			if( IsQuery ) 
			{
				try
				{
					parameters = new SqlParameter[7];
					if( InPara.Length > 0 )
						InPara.CopyTo( parameters,1 );
					parameters[0] = new SqlParameter( "@tradesysreturn", SqlDbType.Int);
					parameters[0].Direction = ParameterDirection.ReturnValue;
					v_dt = CSqlServerDataQueryAcess.Instance().Run("FTSP_20020", parameters,v_connection,v_transaction,ref HashOutput);
				}
				catch(Exception ex)
				{
					isSusscce = false;
					returnStr = ex.Message;
				}
			}
			else 
			{
				// Seven slots with the return value first; building the array outside the try
				// means a failure here propagates instead of becoming a failed CRunReturn.
				parameters = new SqlParameter[7];
				if( InPara.Length > 0 )
					InPara.CopyTo( parameters,1 );
				parameters[0] = new SqlParameter( "@tradesysreturn", SqlDbType.Int);
				parameters[0].Direction = ParameterDirection.ReturnValue;
				try
				{
					// The returned hashtable replaces HashOutput and is what CRunReturn carries
					// back to the caller.
					HashOutput = CSqlServerDataEditAcess.Instance().Run("FTSP_20020", parameters,v_connection,v_transaction);
				}
				catch(Exception ex)
				{
					isSusscce = false;
					returnStr = ex.Message;
				}
			}
			CRunReturn ReturnInfo = new CRunReturn(isSusscce,returnStr,v_dt,HashOutput);
			// Rolls back only a failed run on a still-live transaction; on success, Commit is left
			// to the caller or to the wrapper above.
			if( !ReturnInfo.IsSuccess && v_transaction!=null && v_transaction.Connection != null) 
				v_transaction.Rollback();
			return ReturnInfo;
		}
		#endregion

		#region Run Run;
		/// <summary>
		/// Wraps a CPara_20021 call in a fresh connection and transaction the same way as the other
		/// wrappers. It commits only when the returned IsSuccess is true; otherwise the transaction
		/// ends uncommitted when the using block disposes the connection.
		/// </summary>
		public CRunReturn Run( CPara_20021 v_para )
		{
			using (SqlConnection v_connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
			{
				v_connection.Open();
				System.Data.SqlClient.SqlTransaction v_transaction = v_connection.BeginTransaction();

				// Overload resolution on the CPara_20021 type selects the three-argument Run for
				// that type, which runs on this method's connection and transaction.
				CRunReturn Return = this.Run(v_para, v_connection, v_transaction);
				if (Return.IsSuccess)
				{
					v_transaction.Commit();
				}
				return Return;
			}
		}
		#endregion

	}
	#endregion
}
