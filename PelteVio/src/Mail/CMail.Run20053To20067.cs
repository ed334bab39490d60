/*
 * Runs a set of mail-related stored procedures, FTSP_20053 to FTSP_20065, by building an ordered
 * SqlParameter array from a parameter object and passing it to a shared data-access singleton. The
 * overloads that take a connection and transaction build each parameter from the object's
 * ParaDescription. Where the object has an EditMode, 0 selects the query access, which returns a
 * DataTable, and any other value selects the edit access, which returns a Hashtable. Failures
 * become a CRunReturn with a false success flag and the exception message, and the caller's
 * transaction is rolled back if it is still live. Each one-argument overload opens its own
 * connection and transaction, delegates to the matching overload and commits only on success.
 */
namespace PelteVio.Mail
{
	using System;
	using System.Data;
	using System.Collections.Generic;
	using System.Collections;
	using System.Web;
	using System.Data.SqlTypes;
	using System.Data.SqlClient;
	using DataComponent.SqlServer;
	using EvlaRa;
	using EvlaRa.DataLib;
	using EvlaRa.WebAppPlat;
	
	
	public partial class CMail
	{
		/// <summary>
		/// Runs FTSP_20053 on a connection and transaction owned by the caller. This method never
		/// commits; it only rolls back when the call fails, so committing on success is left to the
		/// caller.
		/// </summary>
		public CRunReturn Run(CPara_20053 v_para,SqlConnection v_connection,SqlTransaction v_transaction)
		{
			// EditMode 0 is the only value that selects the query path; 1, -1 or any other value
			// goes to the edit access.
			bool l_queryMode = false;//查询模式
			// Both results start empty. On the edit path the table stays empty, and if the edit
			// call throws, the hashtable stays empty too.
			DataTable l_dtResult = new DataTable();
			Hashtable l_outResult = new Hashtable();
			bool l_success = true;
			String l_messageStr = "";
			// Holds only the procedure's own parameters. Slot 0 of the array actually sent is kept
			// for the return value, so these are later copied in shifted by one.
			SqlParameter[] paraEnvtmp = new SqlParameter[5];
			if(v_para.EditMode == 0)
				l_queryMode = true;
			// The SQL type and direction come from the ParaDescription entry for this name and
			// direction. These lookups sit outside every try block, so anything they throw reaches
			// the caller instead of becoming a failed CRunReturn.
			paraEnvtmp[0] = new SqlParameter("@EditMode",  v_para.ParaDescription["EditMode",ParameterDirection.Input].DataType);
			paraEnvtmp[0].Direction = v_para.ParaDescription["EditMode",ParameterDirection.Input].IoType;
			paraEnvtmp[0].Value = v_para.EditMode;

			// PicID is the one parameter here looked up under InputOutput rather than Input. Its
			// descriptor's IoType decides whether the procedure can write a value back into it.
			paraEnvtmp[1] = new SqlParameter("@PicID",  v_para.ParaDescription["PicID",ParameterDirection.InputOutput].DataType);
			paraEnvtmp[1].Direction = v_para.ParaDescription["PicID",ParameterDirection.InputOutput].IoType;
			paraEnvtmp[1].Value = v_para.PicID;

			paraEnvtmp[2] = new SqlParameter("@ParentID",  v_para.ParaDescription["ParentID",ParameterDirection.Input].DataType);
			paraEnvtmp[2].Direction = v_para.ParaDescription["ParentID",ParameterDirection.Input].IoType;
			paraEnvtmp[2].Value = v_para.ParentID;

			paraEnvtmp[3] = new SqlParameter("@PicName",  v_para.ParaDescription["PicName",ParameterDirection.Input].DataType);
			paraEnvtmp[3].Direction = v_para.ParaDescription["PicName",ParameterDirection.Input].IoType;
			paraEnvtmp[3].Value = v_para.PicName;

			paraEnvtmp[4] = new SqlParameter("@FileGuid",  v_para.ParaDescription["FileGuid",ParameterDirection.Input].DataType);
			paraEnvtmp[4].Direction = v_para.ParaDescription["FileGuid",ParameterDirection.Input].IoType;
			paraEnvtmp[4].Value = v_para.FileGuid;

			if(l_queryMode)
			{
				try
				{
					// Six slots: index 0 is the return value, and indexes 1 to 5 hold EditMode,
					// PicID, ParentID, PicName and FileGuid, in paraEnvtmp order shifted by one.
					SqlParameter[] paraEnv = new SqlParameter[6];
					if(paraEnvtmp.Length > 0)
						paraEnvtmp.CopyTo(paraEnv,1);
					// @tradesysreturn receives the procedure's RETURN value. It fills index 0,
					// which CopyTo left empty by starting at index 1.
					paraEnv[0] = new SqlParameter("@tradesysreturn",SqlDbType.Int);
					paraEnv[0].Direction = ParameterDirection.ReturnValue;				
					// The query access returns the rows as a DataTable and also receives
					// l_outResult by ref alongside it.
					l_dtResult = CSqlServerDataQueryAcess.Instance().Run("FTSP_20053",paraEnv,v_connection,v_transaction,ref l_outResult);
				}
				catch(Exception e)
				{
					// Only the message is kept; the exception type and stack trace are dropped.
					// l_dtResult keeps its earlier empty table, because the failing call never
					// assigned it.
					l_success = false;
					l_messageStr = e.Message;
				}
			}
			else
			{
				// The same six-slot layout as the query branch, so both access paths receive an
				// identical parameter list.
				SqlParameter[] l_paraEnv = new SqlParameter[6];
				if(paraEnvtmp.Length > 0)
					paraEnvtmp.CopyTo(l_paraEnv,1);
		        l_paraEnv[0] = new SqlParameter("@tradesysreturn",SqlDbType.Int);
		        l_paraEnv[0].Direction = ParameterDirection.ReturnValue;				
		        try
		        {
		        	// The edit access returns a Hashtable that replaces l_outResult. No rows are
		        	// read, so l_dtResult stays the empty table created above.
		        	l_outResult = CSqlServerDataEditAcess.Instance().Run("FTSP_20053",l_paraEnv,v_connection,v_transaction);
		        }
		        catch(Exception e)
		        {
					l_success = false;
					l_messageStr = e.Message;
				}
			}
			// On success the table and hashtable carry the access results. On failure they hold
			// whatever they had before the exception.
			CRunReturn l_runReturn = new CRunReturn(l_success,l_messageStr,l_dtResult,l_outResult);
			// SqlTransaction.Connection is null once the transaction has been committed or rolled
			// back. The check therefore skips a Rollback on a finished transaction, which would
			// throw. With a null v_transaction, nothing is rolled back here.
			if(!l_runReturn.IsSuccess && v_transaction != null && v_transaction.Connection != null)
			{
				// The rollback also undoes any earlier work the caller did in the same
				// transaction, and a later Commit on it would throw. The one-argument overloads
				// commit only on success, so they never commit after this point.
				v_transaction.Rollback();
			}
			return l_runReturn;
		}

		/// <summary>
		/// Runs one FTSP_20055 call in a connection and transaction of its own. The CRunReturn
		/// comes back unchanged from the overload that takes a connection and transaction.
		/// </summary>
		public CRunReturn Run(CPara_20055 v_para)
		{
			using(SqlConnection l_conn = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
			{
				l_conn.Open();
				// The transaction is passed down so the inner overload can roll it back on
				// failure; success alone leads to the commit below.
				SqlTransaction l_sqlTran = l_conn.BeginTransaction();

				CRunReturn l_result = this.Run(v_para,l_conn,l_sqlTran);
				// On failure the inner overload has already rolled back, so nothing more is done
				// here. Leaving the using block closes the connection after the result has been
				// taken.
				if(l_result.IsSuccess)
					l_sqlTran.Commit();
				
				return l_result;
			}
		}

		/// <summary>
		/// 收邮件管理 [UI_TABLE='CMailPop3', UI_LEVEL=1]
		/// </summary>
		public CRunReturn Run(CPara_20055 v_para,SqlConnection v_connection,SqlTransaction v_transaction)
		{
			bool l_queryMode = false;//查询模式
			DataTable l_dtResult = new DataTable();
			Hashtable l_outResult = new Hashtable();
			bool l_success = true;
			String l_messageStr = "";
			// Three procedure parameters, so the array sent has four slots: the return value, then
			// EditMode, Pop3ID and UIDLS.
			SqlParameter[] paraEnvtmp = new SqlParameter[3];
			if(v_para.EditMode == 0)
				l_queryMode = true;
			paraEnvtmp[0] = new SqlParameter("@EditMode",  v_para.ParaDescription["EditMode",ParameterDirection.Input].DataType);
			paraEnvtmp[0].Direction = v_para.ParaDescription["EditMode",ParameterDirection.Input].IoType;
			paraEnvtmp[0].Value = v_para.EditMode;

			// Pop3ID and UIDLS are passed straight from the parameter object, both under Input
			// descriptors. Unlike the FTSP_20053 overload, no parameter here uses InputOutput.
			paraEnvtmp[1] = new SqlParameter("@Pop3ID",  v_para.ParaDescription["Pop3ID",ParameterDirection.Input].DataType);
			paraEnvtmp[1].Direction = v_para.ParaDescription["Pop3ID",ParameterDirection.Input].IoType;
			paraEnvtmp[1].Value = v_para.Pop3ID;

			paraEnvtmp[2] = new SqlParameter("@UIDLS",  v_para.ParaDescription["UIDLS",ParameterDirection.Input].DataType);
			paraEnvtmp[2].Direction = v_para.ParaDescription["UIDLS",ParameterDirection.Input].IoType;
			paraEnvtmp[2].Value = v_para.UIDLS;

			if(l_queryMode)
			{
				try
				{
					// Slot 0 is the return value; slots 1 to 3 hold EditMode, Pop3ID and UIDLS.
					SqlParameter[] paraEnv = new SqlParameter[4];
					if(paraEnvtmp.Length > 0)
						paraEnvtmp.CopyTo(paraEnv,1);
					paraEnv[0] = new SqlParameter("@tradesysreturn",SqlDbType.Int);
					paraEnv[0].Direction = ParameterDirection.ReturnValue;				
					// Query path for FTSP_20055, taken only when EditMode is 0. The rows come back
					// as the DataTable result.
					l_dtResult = CSqlServerDataQueryAcess.Instance().Run("FTSP_20055",paraEnv,v_connection,v_transaction,ref l_outResult);
				}
				catch(Exception e)
				{
					l_success = false;
					l_messageStr = e.Message;
				}
			}
			else
			{
				// Same four-slot layout as the query branch above.
				SqlParameter[] l_paraEnv = new SqlParameter[4];
				if(paraEnvtmp.Length > 0)
					paraEnvtmp.CopyTo(l_paraEnv,1);
		        l_paraEnv[0] = new SqlParameter("@tradesysreturn",SqlDbType.Int);
		        l_paraEnv[0].Direction = ParameterDirection.ReturnValue;				
		        try
		        {
		        	// Edit path for any non-zero EditMode; only a Hashtable comes back, and the
		        	// table result stays empty.
		        	l_outResult = CSqlServerDataEditAcess.Instance().Run("FTSP_20055",l_paraEnv,v_connection,v_transaction);
		        }
		        catch(Exception e)
		        {
					l_success = false;
					l_messageStr = e.Message;
				}
			}
			CRunReturn l_runReturn = new CRunReturn(l_success,l_messageStr,l_dtResult,l_outResult);
			// Same guard as in the FTSP_20053 overload: a transaction that has already finished
			// has a null Connection and is not rolled back again.
			if(!l_runReturn.IsSuccess && v_transaction != null && v_transaction.Connection != null)
			{
				v_transaction.Rollback();
			}
			return l_runReturn;
		}

		/// <summary>
		/// Runs one FTSP_20058 call in a connection and transaction of its own, committing only
		/// when the inner overload reports success.
		/// </summary>
		public CRunReturn Run(CPara_20058 v_para)
		{
			using(SqlConnection l_conn = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
			{
				l_conn.Open();
				SqlTransaction l_sqlTran = l_conn.BeginTransaction();

				// The inner overload rolls the transaction back itself when it fails, so only the
				// success case needs handling here.
				CRunReturn l_result = this.Run(v_para,l_conn,l_sqlTran);
				if(l_result.IsSuccess)
					l_sqlTran.Commit();
				
				return l_result;
			}
		}

		/// <summary>
		/// 邮件规则调度 [UI_TABLE='CMailRule', UI_LEVEL=1]
		/// </summary>
		public CRunReturn Run(CPara_20058 v_para,SqlConnection v_connection,SqlTransaction v_transaction)
		{
			bool l_queryMode = false;//查询模式
			DataTable l_dtResult = new DataTable();
			Hashtable l_outResult = new Hashtable();
			bool l_success = true;
			String l_messageStr = "";
			// Thirteen parameters, so the array sent to FTSP_20058 has fourteen slots, with the
			// return value first. Adding a parameter means resizing both arrays and keeping the
			// index order in step.
			SqlParameter[] paraEnvtmp = new SqlParameter[13];
			if(v_para.EditMode == 0)
				l_queryMode = true;
			paraEnvtmp[0] = new SqlParameter("@EditMode",  v_para.ParaDescription["EditMode",ParameterDirection.Input].DataType);
			paraEnvtmp[0].Direction = v_para.ParaDescription["EditMode",ParameterDirection.Input].IoType;
			paraEnvtmp[0].Value = v_para.EditMode;

			// RuleID is looked up under InputOutput; the other twelve parameters use Input
			// descriptors.
			paraEnvtmp[1] = new SqlParameter("@RuleID",  v_para.ParaDescription["RuleID",ParameterDirection.InputOutput].DataType);
			paraEnvtmp[1].Direction = v_para.ParaDescription["RuleID",ParameterDirection.InputOutput].IoType;
			paraEnvtmp[1].Value = v_para.RuleID;

			paraEnvtmp[2] = new SqlParameter("@RuleName",  v_para.ParaDescription["RuleName",ParameterDirection.Input].DataType);
			paraEnvtmp[2].Direction = v_para.ParaDescription["RuleName",ParameterDirection.Input].IoType;
			paraEnvtmp[2].Value = v_para.RuleName;

			paraEnvtmp[3] = new SqlParameter("@RuleCondition",  v_para.ParaDescription["RuleCondition",ParameterDirection.Input].DataType);
			paraEnvtmp[3].Direction = v_para.ParaDescription["RuleCondition",ParameterDirection.Input].IoType;
			paraEnvtmp[3].Value = v_para.RuleCondition;

			paraEnvtmp[4] = new SqlParameter("@RuleOper",  v_para.ParaDescription["RuleOper",ParameterDirection.Input].DataType);
			paraEnvtmp[4].Direction = v_para.ParaDescription["RuleOper",ParameterDirection.Input].IoType;
			paraEnvtmp[4].Value = v_para.RuleOper;

			paraEnvtmp[5] = new SqlParameter("@RuleValue",  v_para.ParaDescription["RuleValue",ParameterDirection.Input].DataType);
			paraEnvtmp[5].Direction = v_para.ParaDescription["RuleValue",ParameterDirection.Input].IoType;
			paraEnvtmp[5].Value = v_para.RuleValue;

			paraEnvtmp[6] = new SqlParameter("@RuleAction",  v_para.ParaDescription["RuleAction",ParameterDirection.Input].DataType);
			paraEnvtmp[6].Direction = v_para.ParaDescription["RuleAction",ParameterDirection.Input].IoType;
			paraEnvtmp[6].Value = v_para.RuleAction;

			paraEnvtmp[7] = new SqlParameter("@RuleDes",  v_para.ParaDescription["RuleDes",ParameterDirection.Input].DataType);
			paraEnvtmp[7].Direction = v_para.ParaDescription["RuleDes",ParameterDirection.Input].IoType;
			paraEnvtmp[7].Value = v_para.RuleDes;

			paraEnvtmp[8] = new SqlParameter("@ActionValue",  v_para.ParaDescription["ActionValue",ParameterDirection.Input].DataType);
			paraEnvtmp[8].Direction = v_para.ParaDescription["ActionValue",ParameterDirection.Input].IoType;
			paraEnvtmp[8].Value = v_para.ActionValue;

			paraEnvtmp[9] = new SqlParameter("@CustShareRange",  v_para.ParaDescription["CustShareRange",ParameterDirection.Input].DataType);
			paraEnvtmp[9].Direction = v_para.ParaDescription["CustShareRange",ParameterDirection.Input].IoType;
			paraEnvtmp[9].Value = v_para.CustShareRange;

			paraEnvtmp[10] = new SqlParameter("@SpecialUser",  v_para.ParaDescription["SpecialUser",ParameterDirection.Input].DataType);
			paraEnvtmp[10].Direction = v_para.ParaDescription["SpecialUser",ParameterDirection.Input].IoType;
			paraEnvtmp[10].Value = v_para.SpecialUser;

			paraEnvtmp[11] = new SqlParameter("@DesPosition",  v_para.ParaDescription["DesPosition",ParameterDirection.Input].DataType);
			paraEnvtmp[11].Direction = v_para.ParaDescription["DesPosition",ParameterDirection.Input].IoType;
			paraEnvtmp[11].Value = v_para.DesPosition;

			paraEnvtmp[12] = new SqlParameter("@AfterAction",  v_para.ParaDescription["AfterAction",ParameterDirection.Input].DataType);
			paraEnvtmp[12].Direction = v_para.ParaDescription["AfterAction",ParameterDirection.Input].IoType;
			paraEnvtmp[12].Value = v_para.AfterAction;

			if(l_queryMode)
			{
				try
				{
					// Slot 0 is the return value; slots 1 to 13 follow paraEnvtmp order, from
					// EditMode through AfterAction.
					SqlParameter[] paraEnv = new SqlParameter[14];
					if(paraEnvtmp.Length > 0)
						paraEnvtmp.CopyTo(paraEnv,1);
					paraEnv[0] = new SqlParameter("@tradesysreturn",SqlDbType.Int);
					paraEnv[0].Direction = ParameterDirection.ReturnValue;				
					// Query path for FTSP_20058 when EditMode is 0, returning rows plus the ref
					// hashtable.
					l_dtResult = CSqlServerDataQueryAcess.Instance().Run("FTSP_20058",paraEnv,v_connection,v_transaction,ref l_outResult);
				}
				catch(Exception e)
				{
					l_success = false;
					l_messageStr = e.Message;
				}
			}
			else
			{
				SqlParameter[] l_paraEnv = new SqlParameter[14];
				if(paraEnvtmp.Length > 0)
					paraEnvtmp.CopyTo(l_paraEnv,1);
		        l_paraEnv[0] = new SqlParameter("@tradesysreturn",SqlDbType.Int);
		        l_paraEnv[0].Direction = ParameterDirection.ReturnValue;				
		        try
		        {
		        	// Edit path for any other EditMode; a throw here leaves l_outResult as the
		        	// empty hashtable.
		        	l_outResult = CSqlServerDataEditAcess.Instance().Run("FTSP_20058",l_paraEnv,v_connection,v_transaction);
		        }
		        catch(Exception e)
		        {
					l_success = false;
					l_messageStr = e.Message;
				}
			}
			CRunReturn l_runReturn = new CRunReturn(l_success,l_messageStr,l_dtResult,l_outResult);
			// Rolls back only a transaction that is still live, as in the other overloads.
			if(!l_runReturn.IsSuccess && v_transaction != null && v_transaction.Connection != null)
			{
				v_transaction.Rollback();
			}
			return l_runReturn;
		}

		/// <summary>
		/// Runs one FTSP_20060 call in a connection and transaction of its own, committing only on
		/// a successful result.
		/// </summary>
		public CRunReturn Run(CPara_20060 v_para)
		{
			using(SqlConnection l_conn = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
			{
				l_conn.Open();
				SqlTransaction l_sqlTran = l_conn.BeginTransaction();

				CRunReturn l_result = this.Run(v_para,l_conn,l_sqlTran);
				if(l_result.IsSuccess)
					l_sqlTran.Commit();
				
				return l_result;
			}
		}

		/// <summary>
		/// 邮件送达范围 [UI_TABLE='CMailRuleDeli', UI_LEVEL=1]
		/// </summary>
		public CRunReturn Run(CPara_20060 v_para,SqlConnection v_connection,SqlTransaction v_transaction)
		{
			bool l_queryMode = false;//查询模式
			DataTable l_dtResult = new DataTable();
			Hashtable l_outResult = new Hashtable();
			bool l_success = true;
			String l_messageStr = "";
			// Six parameters, all from Input descriptors, so the array sent has seven slots.
			SqlParameter[] paraEnvtmp = new SqlParameter[6];
			if(v_para.EditMode == 0)
				l_queryMode = true;
			paraEnvtmp[0] = new SqlParameter("@EditMode",  v_para.ParaDescription["EditMode",ParameterDirection.Input].DataType);
			paraEnvtmp[0].Direction = v_para.ParaDescription["EditMode",ParameterDirection.Input].IoType;
			paraEnvtmp[0].Value = v_para.EditMode;

			paraEnvtmp[1] = new SqlParameter("@DeliID",  v_para.ParaDescription["DeliID",ParameterDirection.Input].DataType);
			paraEnvtmp[1].Direction = v_para.ParaDescription["DeliID",ParameterDirection.Input].IoType;
			paraEnvtmp[1].Value = v_para.DeliID;

			paraEnvtmp[2] = new SqlParameter("@RuleID",  v_para.ParaDescription["RuleID",ParameterDirection.Input].DataType);
			paraEnvtmp[2].Direction = v_para.ParaDescription["RuleID",ParameterDirection.Input].IoType;
			paraEnvtmp[2].Value = v_para.RuleID;

			paraEnvtmp[3] = new SqlParameter("@SendOp",  v_para.ParaDescription["SendOp",ParameterDirection.Input].DataType);
			paraEnvtmp[3].Direction = v_para.ParaDescription["SendOp",ParameterDirection.Input].IoType;
			paraEnvtmp[3].Value = v_para.SendOp;

			paraEnvtmp[4] = new SqlParameter("@GetNum",  v_para.ParaDescription["GetNum",ParameterDirection.Input].DataType);
			paraEnvtmp[4].Direction = v_para.ParaDescription["GetNum",ParameterDirection.Input].IoType;
			paraEnvtmp[4].Value = v_para.GetNum;

			paraEnvtmp[5] = new SqlParameter("@SortID",  v_para.ParaDescription["SortID",ParameterDirection.Input].DataType);
			paraEnvtmp[5].Direction = v_para.ParaDescription["SortID",ParameterDirection.Input].IoType;
			paraEnvtmp[5].Value = v_para.SortID;

			if(l_queryMode)
			{
				try
				{
					// Seven slots: the return value, then EditMode, DeliID, RuleID, SendOp, GetNum
					// and SortID.
					SqlParameter[] paraEnv = new SqlParameter[7];
					if(paraEnvtmp.Length > 0)
						paraEnvtmp.CopyTo(paraEnv,1);
					paraEnv[0] = new SqlParameter("@tradesysreturn",SqlDbType.Int);
					paraEnv[0].Direction = ParameterDirection.ReturnValue;				
					// Query path for FTSP_20060 when EditMode is 0.
					l_dtResult = CSqlServerDataQueryAcess.Instance().Run("FTSP_20060",paraEnv,v_connection,v_transaction,ref l_outResult);
				}
				catch(Exception e)
				{
					l_success = false;
					l_messageStr = e.Message;
				}
			}
			else
			{
				SqlParameter[] l_paraEnv = new SqlParameter[7];
				if(paraEnvtmp.Length > 0)
					paraEnvtmp.CopyTo(l_paraEnv,1);
		        l_paraEnv[0] = new SqlParameter("@tradesysreturn",SqlDbType.Int);
		        l_paraEnv[0].Direction = ParameterDirection.ReturnValue;				
		        try
		        {
		        	// Edit path for any non-zero EditMode; only the Hashtable result is filled.
		        	l_outResult = CSqlServerDataEditAcess.Instance().Run("FTSP_20060",l_paraEnv,v_connection,v_transaction);
		        }
		        catch(Exception e)
		        {
					l_success = false;
					l_messageStr = e.Message;
				}
			}
			CRunReturn l_runReturn = new CRunReturn(l_success,l_messageStr,l_dtResult,l_outResult);
			// Skips the rollback when there is no transaction or it has already finished.
			if(!l_runReturn.IsSuccess && v_transaction != null && v_transaction.Connection != null)
			{
				v_transaction.Rollback();
			}
			return l_runReturn;
		}

		/// <summary>
		/// Runs one FTSP_20061 call in a connection and transaction of its own, committing only on
		/// success.
		/// </summary>
		public CRunReturn Run(CPara_20061 v_para)
		{
			using(SqlConnection l_conn = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
			{
				l_conn.Open();
				SqlTransaction l_sqlTran = l_conn.BeginTransaction();

				CRunReturn l_result = this.Run(v_para,l_conn,l_sqlTran);
				if(l_result.IsSuccess)
					l_sqlTran.Commit();
				
				return l_result;
			}
		}

		/// <summary>
		/// 邮箱规则 [UI_TABLE='CMailRule', UI_LEVEL=1]
		/// </summary>
		public CRunReturn Run(CPara_20061 v_para,SqlConnection v_connection,SqlTransaction v_transaction)
		{
			bool l_queryMode = false;//查询模式
			DataTable l_dtResult = new DataTable();
			Hashtable l_outResult = new Hashtable();
			bool l_success = true;
			String l_messageStr = "";
			// Thirteen parameters. The first five carry values from the parameter object; the
			// remaining eight are created from ReturnValue descriptors and are given no Value.
			SqlParameter[] paraEnvtmp = new SqlParameter[13];
			if(v_para.EditMode == 0)
				l_queryMode = true;
			paraEnvtmp[0] = new SqlParameter("@EditMode",  v_para.ParaDescription["EditMode",ParameterDirection.Input].DataType);
			paraEnvtmp[0].Direction = v_para.ParaDescription["EditMode",ParameterDirection.Input].IoType;
			paraEnvtmp[0].Value = v_para.EditMode;

			// ID is the one parameter looked up under InputOutput; EditMode, Pop3ID, RuleID and
			// SortID use Input.
			paraEnvtmp[1] = new SqlParameter("@ID",  v_para.ParaDescription["ID",ParameterDirection.InputOutput].DataType);
			paraEnvtmp[1].Direction = v_para.ParaDescription["ID",ParameterDirection.InputOutput].IoType;
			paraEnvtmp[1].Value = v_para.ID;

			paraEnvtmp[2] = new SqlParameter("@Pop3ID",  v_para.ParaDescription["Pop3ID",ParameterDirection.Input].DataType);
			paraEnvtmp[2].Direction = v_para.ParaDescription["Pop3ID",ParameterDirection.Input].IoType;
			paraEnvtmp[2].Value = v_para.Pop3ID;

			paraEnvtmp[3] = new SqlParameter("@RuleID",  v_para.ParaDescription["RuleID",ParameterDirection.Input].DataType);
			paraEnvtmp[3].Direction = v_para.ParaDescription["RuleID",ParameterDirection.Input].IoType;
			paraEnvtmp[3].Value = v_para.RuleID;

			paraEnvtmp[4] = new SqlParameter("@SortID",  v_para.ParaDescription["SortID",ParameterDirection.Input].DataType);
			paraEnvtmp[4].Direction = v_para.ParaDescription["SortID",ParameterDirection.Input].IoType;
			paraEnvtmp[4].Value = v_para.SortID;

			// From RuleName onward, each descriptor is fetched under
			// ParameterDirection.ReturnValue and no Value is set. The IoType held by each
			// descriptor decides how these eight reach FTSP_20061.
			paraEnvtmp[5] = new SqlParameter("@RuleName",  v_para.ParaDescription["RuleName",ParameterDirection.ReturnValue].DataType);
			paraEnvtmp[5].Direction = v_para.ParaDescription["RuleName",ParameterDirection.ReturnValue].IoType;

			paraEnvtmp[6] = new SqlParameter("@RuleCondition",  v_para.ParaDescription["RuleCondition",ParameterDirection.ReturnValue].DataType);
			paraEnvtmp[6].Direction = v_para.ParaDescription["RuleCondition",ParameterDirection.ReturnValue].IoType;

			paraEnvtmp[7] = new SqlParameter("@RuleOper",  v_para.ParaDescription["RuleOper",ParameterDirection.ReturnValue].DataType);
			paraEnvtmp[7].Direction = v_para.ParaDescription["RuleOper",ParameterDirection.ReturnValue].IoType;

			paraEnvtmp[8] = new SqlParameter("@RuleValue",  v_para.ParaDescription["RuleValue",ParameterDirection.ReturnValue].DataType);
			paraEnvtmp[8].Direction = v_para.ParaDescription["RuleValue",ParameterDirection.ReturnValue].IoType;

			paraEnvtmp[9] = new SqlParameter("@RuleAction",  v_para.ParaDescription["RuleAction",ParameterDirection.ReturnValue].DataType);
			paraEnvtmp[9].Direction = v_para.ParaDescription["RuleAction",ParameterDirection.ReturnValue].IoType;

			paraEnvtmp[10] = new SqlParameter("@RuleDes",  v_para.ParaDescription["RuleDes",ParameterDirection.ReturnValue].DataType);
			paraEnvtmp[10].Direction = v_para.ParaDescription["RuleDes",ParameterDirection.ReturnValue].IoType;

			paraEnvtmp[11] = new SqlParameter("@CustShareRange",  v_para.ParaDescription["CustShareRange",ParameterDirection.ReturnValue].DataType);
			paraEnvtmp[11].Direction = v_para.ParaDescription["CustShareRange",ParameterDirection.ReturnValue].IoType;

			paraEnvtmp[12] = new SqlParameter("@SpecialUser",  v_para.ParaDescription["SpecialUser",ParameterDirection.ReturnValue].DataType);
			paraEnvtmp[12].Direction = v_para.ParaDescription["SpecialUser",ParameterDirection.ReturnValue].IoType;

			if(l_queryMode)
			{
				try
				{
					// Fourteen slots: the return value first, then the thirteen parameters in
					// paraEnvtmp order, ending with SpecialUser.
					SqlParameter[] paraEnv = new SqlParameter[14];
					if(paraEnvtmp.Length > 0)
						paraEnvtmp.CopyTo(paraEnv,1);
					paraEnv[0] = new SqlParameter("@tradesysreturn",SqlDbType.Int);
					paraEnv[0].Direction = ParameterDirection.ReturnValue;				
					// Query path for FTSP_20061 when EditMode is 0.
					l_dtResult = CSqlServerDataQueryAcess.Instance().Run("FTSP_20061",paraEnv,v_connection,v_transaction,ref l_outResult);
				}
				catch(Exception e)
				{
					l_success = false;
					l_messageStr = e.Message;
				}
			}
			else
			{
				SqlParameter[] l_paraEnv = new SqlParameter[14];
				if(paraEnvtmp.Length > 0)
					paraEnvtmp.CopyTo(l_paraEnv,1);
		        l_paraEnv[0] = new SqlParameter("@tradesysreturn",SqlDbType.Int);
		        l_paraEnv[0].Direction = ParameterDirection.ReturnValue;				
		        try
		        {
		        	// Edit path for any non-zero EditMode, returning only the Hashtable.
		        	l_outResult = CSqlServerDataEditAcess.Instance().Run("FTSP_20061",l_paraEnv,v_connection,v_transaction);
		        }
		        catch(Exception e)
		        {
					l_success = false;
					l_messageStr = e.Message;
				}
			}
			CRunReturn l_runReturn = new CRunReturn(l_success,l_messageStr,l_dtResult,l_outResult);
			// Same guard as the other overloads: only a live transaction is rolled back.
			if(!l_runReturn.IsSuccess && v_transaction != null && v_transaction.Connection != null)
			{
				v_transaction.Rollback();
			}
			return l_runReturn;
		}

		/// <summary>
		/// Runs one FTSP_20065 call in a connection and transaction of its own, committing only on
		/// success.
		/// </summary>
		public CRunReturn Run(CPara_20065 v_para)
		{
			using(SqlConnection l_conn = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
			{
				l_conn.Open();
				SqlTransaction l_sqlTran = l_conn.BeginTransaction();

				CRunReturn l_result = this.Run(v_para,l_conn,l_sqlTran);
				if(l_result.IsSuccess)
					l_sqlTran.Commit();
				
				return l_result;
			}
		}

		/// <summary>
		/// 邮箱规则调度V2 [UI_TABLE='CMailRule', UI_LEVEL=1]
		/// </summary>
		public CRunReturn Run(CPara_20065 v_para,SqlConnection v_connection,SqlTransaction v_transaction)
		{
			bool l_queryMode = false;//查询模式
			DataTable l_dtResult = new DataTable();
			Hashtable l_outResult = new Hashtable();
			bool l_success = true;
			String l_messageStr = "";
			// Four input parameters and no EditMode, so the array sent has five slots: the return
			// value, then Pop3ID, RuleID, NowOpCode and NowRecNum.
			SqlParameter[] paraEnvtmp = new SqlParameter[4];
			paraEnvtmp[0] = new SqlParameter("@Pop3ID",  v_para.ParaDescription["Pop3ID",ParameterDirection.Input].DataType);
			paraEnvtmp[0].Direction = v_para.ParaDescription["Pop3ID",ParameterDirection.Input].IoType;
			paraEnvtmp[0].Value = v_para.Pop3ID;

			paraEnvtmp[1] = new SqlParameter("@RuleID",  v_para.ParaDescription["RuleID",ParameterDirection.Input].DataType);
			paraEnvtmp[1].Direction = v_para.ParaDescription["RuleID",ParameterDirection.Input].IoType;
			paraEnvtmp[1].Value = v_para.RuleID;

			paraEnvtmp[2] = new SqlParameter("@NowOpCode",  v_para.ParaDescription["NowOpCode",ParameterDirection.Input].DataType);
			paraEnvtmp[2].Direction = v_para.ParaDescription["NowOpCode",ParameterDirection.Input].IoType;
			paraEnvtmp[2].Value = v_para.NowOpCode;

			paraEnvtmp[3] = new SqlParameter("@NowRecNum",  v_para.ParaDescription["NowRecNum",ParameterDirection.Input].DataType);
			paraEnvtmp[3].Direction = v_para.ParaDescription["NowRecNum",ParameterDirection.Input].IoType;
			paraEnvtmp[3].Value = v_para.NowRecNum;

			if(l_queryMode)
			{
				try
				{
					// Slot 0 is the return value; slots 1 to 4 follow paraEnvtmp order.
					SqlParameter[] paraEnv = new SqlParameter[5];
					if(paraEnvtmp.Length > 0)
						paraEnvtmp.CopyTo(paraEnv,1);
					paraEnv[0] = new SqlParameter("@tradesysreturn",SqlDbType.Int);
					paraEnv[0].Direction = ParameterDirection.ReturnValue;				
					l_dtResult = CSqlServerDataQueryAcess.Instance().Run("FTSP_20065",paraEnv,v_connection,v_transaction,ref l_outResult);
				}
				catch(Exception e)
				{
					l_success = false;
					l_messageStr = e.Message;
				}
			}
			else
			{
				SqlParameter[] l_paraEnv = new SqlParameter[5];
				if(paraEnvtmp.Length > 0)
					paraEnvtmp.CopyTo(l_paraEnv,1);
		        l_paraEnv[0] = new SqlParameter("@tradesysreturn",SqlDbType.Int);
		        l_paraEnv[0].Direction = ParameterDirection.ReturnValue;				
		        try
		        {
		        	// This is the path FTSP_20065 takes, since no EditMode is read and l_queryMode
		        	// keeps its initial false. Only a Hashtable comes back, and the table result
		        	// stays empty.
		        	l_outResult = CSqlServerDataEditAcess.Instance().Run("FTSP_20065",l_paraEnv,v_connection,v_transaction);
		        }
		        catch(Exception e)
		        {
					l_success = false;
					l_messageStr = e.Message;
				}
			}
			CRunReturn l_runReturn = new CRunReturn(l_success,l_messageStr,l_dtResult,l_outResult);
			// Rolls back the caller's transaction on failure, unless it is absent or already
			// finished.
			if(!l_runReturn.IsSuccess && v_transaction != null && v_transaction.Connection != null)
			{
				v_transaction.Rollback();
			}
			return l_runReturn;
		}

		/// <summary>
		/// Runs one call for CPara_20067 in a connection and transaction of its own, taken from
		/// CEnvironment's current connection string.
		/// </summary>
		public CRunReturn Run(CPara_20067 v_para)
		{
			using(SqlConnection l_conn = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
			{
				l_conn.Open();
				SqlTransaction l_sqlTran = l_conn.BeginTransaction();

				// Delegates to the overload for CPara_20067 that takes a connection and
				// transaction, on this connection and transaction.
				CRunReturn l_result = this.Run(v_para,l_conn,l_sqlTran);
				// Commits only when that overload reports success; otherwise no commit happens
				// before the using block closes the connection.
				if(l_result.IsSuccess)
					l_sqlTran.Commit();
				
				return l_result;
			}
		}
	}
}
