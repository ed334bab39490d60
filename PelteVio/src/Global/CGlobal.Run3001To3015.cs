/*
 * Runs numbered stored procedures (FTSP_3001, FTSP_3005, FTSP_3009, FTSP_3012, FTSP_3013) from
 * typed parameter objects and returns a CRunReturn holding a success flag, an error message, a
 * result table and a Hashtable of returned parameter values. Each three-argument Run builds a
 * SqlParameter array whose SqlDbType and direction come from the parameter object's
 * ParaDescription. It prepends a slot for the procedure's integer return value and hands the array
 * either to the query accessor, which yields rows, or to the edit accessor, which yields only
 * returned values. Those overloads work inside the caller's connection and transaction and roll
 * the transaction back themselves when the call throws. The single-argument overloads open their
 * own connection and transaction, delegate to the three-argument form, and commit only on success.
 */
using System;
using EvlaRa.DataLib;
using EvlaRa.WebAppPlat;
using DataComponent.SqlServer;

using System.Data.SqlClient;
using System.Data;
using System.Collections;

namespace PelteVio.Global
{
    public partial class CGlobal
    {
        /// <summary>
        /// Runs FTSP_3005 with 31 values from v_para inside the caller's transaction. EditMode 0
        /// sends the call down the query path and fills resultTable. Any other EditMode uses the
        /// edit path, where resultTable stays an empty table and only resultParas is filled.
        /// Exceptions from either accessor are caught and reported through the returned CRunReturn
        /// rather than rethrown. In that case v_transaction is rolled back here, so the caller
        /// cannot commit it afterwards.
        /// </summary>
        public CRunReturn Run(CPara_3005 v_para, 
                              SqlConnection v_connection, SqlTransaction v_transaction)
        {
				// Chooses the accessor below: true means query, false means edit. Only EditMode 0
				// sets it, so EditMode 1 and EditMode 2 both take the edit path.
				bool blnFlag = false;										
				// Stays empty unless the query path replaces it, so callers on the edit path or
				// after a failure get an empty table rather than null.
				DataTable resultTable = new DataTable();
				// Passed by ref to the query accessor; on the edit path it is replaced outright by
				// that accessor's return value.
				Hashtable resultParas = new Hashtable();
				// Starts true and is cleared only in the catch blocks below; this method does not
				// look at the procedure's integer return value itself.
				bool success = true;
				string strMessage = "";
				if(v_para.EditMode == 0)
				{
					blnFlag = true;
				}
				//create input parameters
				SqlParameter[] inputParas = new SqlParameter[31];
					 // Each parameter takes its SqlDbType from DataType and its actual Direction
					 // from IoType of the ParaDescription entry keyed by name and direction. The
					 // direction in the key only selects the entry; IoType decides how the
					 // parameter is sent.
					 inputParas[0] = new SqlParameter("@EditMode",v_para.ParaDescription["EditMode",ParameterDirection.Input].DataType);
					 inputParas[0].Direction =v_para.ParaDescription["EditMode",ParameterDirection.Input].IoType;
					 inputParas[0].Value = v_para.EditMode;
					 
					 // ID is the only entry here keyed as InputOutput. If its IoType is
					 // InputOutput as well, v_para.ID is sent in and the procedure can write a
					 // value back into this same parameter.
					 inputParas[1] = new SqlParameter("@ID",v_para.ParaDescription["ID",ParameterDirection.InputOutput].DataType);
					 inputParas[1].Direction =v_para.ParaDescription["ID",ParameterDirection.InputOutput].IoType;
					 inputParas[1].Value = v_para.ID;
					 
					 inputParas[2] = new SqlParameter("@OpCode",v_para.ParaDescription["OpCode",ParameterDirection.Input].DataType);
					 inputParas[2].Direction =v_para.ParaDescription["OpCode",ParameterDirection.Input].IoType;
					 inputParas[2].Value = v_para.OpCode;
					 
					 inputParas[3] = new SqlParameter("@Password",v_para.ParaDescription["Password",ParameterDirection.Input].DataType);
					 inputParas[3].Direction =v_para.ParaDescription["Password",ParameterDirection.Input].IoType;
					 inputParas[3].Value = v_para.Password;
					 
					 inputParas[4] = new SqlParameter("@OpName",v_para.ParaDescription["OpName",ParameterDirection.Input].DataType);
					 inputParas[4].Direction =v_para.ParaDescription["OpName",ParameterDirection.Input].IoType;
					 inputParas[4].Value = v_para.OpName;
					 
					 inputParas[5] = new SqlParameter("@OpEName",v_para.ParaDescription["OpEName",ParameterDirection.Input].DataType);
					 inputParas[5].Direction =v_para.ParaDescription["OpEName",ParameterDirection.Input].IoType;
					 inputParas[5].Value = v_para.OpEName;
					 
					 inputParas[6] = new SqlParameter("@OrganizeID",v_para.ParaDescription["OrganizeID",ParameterDirection.Input].DataType);
					 inputParas[6].Direction =v_para.ParaDescription["OrganizeID",ParameterDirection.Input].IoType;
					 inputParas[6].Value = v_para.OrganizeID;
					 
					 inputParas[7] = new SqlParameter("@Position",v_para.ParaDescription["Position",ParameterDirection.Input].DataType);
					 inputParas[7].Direction =v_para.ParaDescription["Position",ParameterDirection.Input].IoType;
					 inputParas[7].Value = v_para.Position;
					 
					 inputParas[8] = new SqlParameter("@Sex",v_para.ParaDescription["Sex",ParameterDirection.Input].DataType);
					 inputParas[8].Direction =v_para.ParaDescription["Sex",ParameterDirection.Input].IoType;
					 inputParas[8].Value = v_para.Sex;
					 
					 inputParas[9] = new SqlParameter("@HeadImage",v_para.ParaDescription["HeadImage",ParameterDirection.Input].DataType);
					 inputParas[9].Direction =v_para.ParaDescription["HeadImage",ParameterDirection.Input].IoType;
					 inputParas[9].Value = v_para.HeadImage;
					 
					 inputParas[10] = new SqlParameter("@BornDate", v_para.ParaDescription["BornDate",ParameterDirection.Input].DataType);
					 inputParas[10].Direction =v_para.ParaDescription["BornDate",ParameterDirection.Input].IoType;
					 // BornDate must be non-null, because Trim is called on it outside any try
					 // block. A blank value, or any text containing 1900-01-01 such as "1900-01-01
					 // 00:00:00", is sent as DBNull so the procedure receives NULL. Anything else,
					 // for example " 1985-06-02", is passed through untrimmed as the original
					 // string.
					 if(v_para.BornDate.Trim() == "" || v_para.BornDate.Trim().IndexOf("1900-01-01") != -1)
					 {
						 inputParas[10].Value = System.DBNull.Value;
					 }
					 else
					 {
						 inputParas[10].Value = v_para.BornDate;
					 }
					 
					 inputParas[11] = new SqlParameter("@EmailAddr",v_para.ParaDescription["EmailAddr",ParameterDirection.Input].DataType);
					 inputParas[11].Direction =v_para.ParaDescription["EmailAddr",ParameterDirection.Input].IoType;
					 inputParas[11].Value = v_para.EmailAddr;
					 
					 inputParas[12] = new SqlParameter("@HomeAddr",v_para.ParaDescription["HomeAddr",ParameterDirection.Input].DataType);
					 inputParas[12].Direction =v_para.ParaDescription["HomeAddr",ParameterDirection.Input].IoType;
					 inputParas[12].Value = v_para.HomeAddr;
					 
					 inputParas[13] = new SqlParameter("@Tel",v_para.ParaDescription["Tel",ParameterDirection.Input].DataType);
					 inputParas[13].Direction =v_para.ParaDescription["Tel",ParameterDirection.Input].IoType;
					 inputParas[13].Value = v_para.Tel;
					 
					 inputParas[14] = new SqlParameter("@Mobile",v_para.ParaDescription["Mobile",ParameterDirection.Input].DataType);
					 inputParas[14].Direction =v_para.ParaDescription["Mobile",ParameterDirection.Input].IoType;
					 inputParas[14].Value = v_para.Mobile;
					 
					 inputParas[15] = new SqlParameter("@QQ",v_para.ParaDescription["QQ",ParameterDirection.Input].DataType);
					 inputParas[15].Direction =v_para.ParaDescription["QQ",ParameterDirection.Input].IoType;
					 inputParas[15].Value = v_para.QQ;
					 
					 inputParas[16] = new SqlParameter("@MSN",v_para.ParaDescription["MSN",ParameterDirection.Input].DataType);
					 inputParas[16].Direction =v_para.ParaDescription["MSN",ParameterDirection.Input].IoType;
					 inputParas[16].Value = v_para.MSN;
					 
					 inputParas[17] = new SqlParameter("@Skype",v_para.ParaDescription["Skype",ParameterDirection.Input].DataType);
					 inputParas[17].Direction =v_para.ParaDescription["Skype",ParameterDirection.Input].IoType;
					 inputParas[17].Value = v_para.Skype;
					 
					 inputParas[18] = new SqlParameter("@AliWW",v_para.ParaDescription["AliWW",ParameterDirection.Input].DataType);
					 inputParas[18].Direction =v_para.ParaDescription["AliWW",ParameterDirection.Input].IoType;
					 inputParas[18].Value = v_para.AliWW;
					 
					 inputParas[19] = new SqlParameter("@PurviewFunc",v_para.ParaDescription["PurviewFunc",ParameterDirection.Input].DataType);
					 inputParas[19].Direction =v_para.ParaDescription["PurviewFunc",ParameterDirection.Input].IoType;
					 inputParas[19].Value = v_para.PurviewFunc;
					 
					 inputParas[20] = new SqlParameter("@ManageType",v_para.ParaDescription["ManageType",ParameterDirection.Input].DataType);
					 inputParas[20].Direction =v_para.ParaDescription["ManageType",ParameterDirection.Input].IoType;
					 inputParas[20].Value = v_para.ManageType;
					 
					 inputParas[21] = new SqlParameter("@ManageShow",v_para.ParaDescription["ManageShow",ParameterDirection.Input].DataType);
					 inputParas[21].Direction =v_para.ParaDescription["ManageShow",ParameterDirection.Input].IoType;
					 inputParas[21].Value = v_para.ManageShow;
					 
					 inputParas[22] = new SqlParameter("@ManOrganize",v_para.ParaDescription["ManOrganize",ParameterDirection.Input].DataType);
					 inputParas[22].Direction =v_para.ParaDescription["ManOrganize",ParameterDirection.Input].IoType;
					 inputParas[22].Value = v_para.ManOrganize;
					 
					 inputParas[23] = new SqlParameter("@ManPosition",v_para.ParaDescription["ManPosition",ParameterDirection.Input].DataType);
					 inputParas[23].Direction =v_para.ParaDescription["ManPosition",ParameterDirection.Input].IoType;
					 inputParas[23].Value = v_para.ManPosition;
					 
					 inputParas[24] = new SqlParameter("@ManPurModal",v_para.ParaDescription["ManPurModal",ParameterDirection.Input].DataType);
					 inputParas[24].Direction =v_para.ParaDescription["ManPurModal",ParameterDirection.Input].IoType;
					 inputParas[24].Value = v_para.ManPurModal;
					 
					 inputParas[25] = new SqlParameter("@CanFarLogin",v_para.ParaDescription["CanFarLogin",ParameterDirection.Input].DataType);
					 inputParas[25].Direction =v_para.ParaDescription["CanFarLogin",ParameterDirection.Input].IoType;
					 inputParas[25].Value = v_para.CanFarLogin;
					 
					 inputParas[26] = new SqlParameter("@Summary",v_para.ParaDescription["Summary",ParameterDirection.Input].DataType);
					 inputParas[26].Direction =v_para.ParaDescription["Summary",ParameterDirection.Input].IoType;
					 inputParas[26].Value = v_para.Summary;
					 
					 inputParas[27] = new SqlParameter("@WebBlockMail",v_para.ParaDescription["WebBlockMail",ParameterDirection.Input].DataType);
					 inputParas[27].Direction =v_para.ParaDescription["WebBlockMail",ParameterDirection.Input].IoType;
					 inputParas[27].Value = v_para.WebBlockMail;
					 
					 inputParas[28] = new SqlParameter("@WebCCMailAddr",v_para.ParaDescription["WebCCMailAddr",ParameterDirection.Input].DataType);
					 inputParas[28].Direction =v_para.ParaDescription["WebCCMailAddr",ParameterDirection.Input].IoType;
					 inputParas[28].Value = v_para.WebCCMailAddr;
					 
					 inputParas[29] = new SqlParameter("@StampChn",v_para.ParaDescription["StampChn",ParameterDirection.Input].DataType);
					 inputParas[29].Direction =v_para.ParaDescription["StampChn",ParameterDirection.Input].IoType;
					 inputParas[29].Value = v_para.StampChn;
					 
					 inputParas[30] = new SqlParameter("@StampEng",v_para.ParaDescription["StampEng",ParameterDirection.Input].DataType);
					 inputParas[30].Direction =v_para.ParaDescription["StampEng",ParameterDirection.Input].IoType;
					 inputParas[30].Value = v_para.StampEng;
					 
				//run proc
				if(blnFlag)
				{
					//template query proc
					try
					{
						// The query array is one slot longer than inputParas: CopyTo at index 1
						// moves entries 0..30 into slots 1..31, leaving slot 0 for the
						// return-value parameter set next. The 32 must stay equal to
						// inputParas.Length + 1. If it is shorter, CopyTo throws; if it is longer,
						// a null entry is left at the end.
						SqlParameter[] inputParasQuery = new SqlParameter[32];
						if(inputParas.Length>0)
						{
							inputParas.CopyTo(inputParasQuery,1);
						}
						// Slot 0 receives the procedure's integer RETURN value under the name
						// @tradesysreturn; a ReturnValue-direction parameter carries no input
						// value to the server.
						inputParasQuery[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
						inputParasQuery[0].Direction = ParameterDirection.ReturnValue;
						// The query accessor returns the rows as resultTable and receives
						// resultParas by ref, so whatever it stores there reaches the CRunReturn.
						resultTable = CSqlServerDataQueryAcess.Instance().Run("FTSP_3005",inputParasQuery,v_connection,v_transaction, ref resultParas);
					}
					catch(Exception ex)
					{
						// Only the message is kept; the exception type and stack trace are
						// dropped, and the false flag triggers the rollback below.
						success = false;
						strMessage = ex.Message;
					}
				}
				else
				{
					// Built outside the try, unlike the query path, so its construction is not
					// covered by the catch. The same 31 + 1 sizing and slot-0 return parameter
					// apply.
					SqlParameter[] inputParasEdit = new SqlParameter[32];
					if(inputParas.Length>0)
					{
						inputParas.CopyTo(inputParasEdit,1);
					}
					inputParasEdit[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
					inputParasEdit[0].Direction = ParameterDirection.ReturnValue;
						//template update proc
					try
					{
						// The edit accessor returns the returned-parameter table directly;
						// resultTable keeps the empty table created above.
						resultParas = CSqlServerDataEditAcess.Instance().Run("FTSP_3005",inputParasEdit,v_connection,v_transaction);
					}
					catch(Exception ex)
					{
						success = false;
						strMessage = ex.Message;
					}
				}
				// Built in every outcome. After an edit-path failure, resultParas is still the
				// empty Hashtable from above. After a query-path failure, it holds whatever the
				// accessor had stored through ref before throwing.
				CRunReturn ret = new CRunReturn(success,strMessage,resultTable,resultParas);
				// The rollback decision reads IsSuccess from the built result rather than the
				// local flag.
				if(ret.IsSuccess == false)
				{
					// A SqlTransaction's Connection becomes null once it has been committed or
					// rolled back. This check therefore skips calling Rollback on a finished
					// transaction, which would throw. A null v_transaction is skipped too.
					if(v_transaction != null && v_transaction.Connection != null)
						v_transaction.Rollback();
				}
				// This method never commits; committing is left to the caller, such as the
				// single-argument wrappers below.
				return ret;
        }
        /// <summary>
		/// now user function
		/// </summary>
		public CRunReturn Run(CPara_3001 v_para)
		{
			// Opens a connection from the environment's current connection string for this one
			// call. The using block closes it on every exit, including an exception from Open or
			// BeginTransaction.
			using (SqlConnection conn = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
			{
			    conn.Open();
			    // Everything the three-argument overload does runs in this transaction, so its
			    // writes become permanent only at the Commit below.
			    SqlTransaction tran = conn.BeginTransaction();
			    CRunReturn ret = Run(v_para,conn,tran);
			    // No else branch is needed here. On failure the three-argument overload has
			    // already rolled the transaction back, and disposing the connection ends any
			    // transaction still open.
			    if(ret.IsSuccess)
			    {
				    tran.Commit();
			    }
			    // Returning inside using still disposes the connection after ret is produced, so
			    // the caller gets the result but no open connection.
			    return ret;
			}
		}
        /// <summary>
		/// exe function
		/// created by system
		/// </summary>
		public CRunReturn Run(CPara_3001 v_para, 
                              SqlConnection v_connection, SqlTransaction v_transaction)
        {
				// Runs FTSP_3001 with ten values from v_para in the caller's transaction. It uses
				// the same query/edit split, error capture and rollback as the FTSP_3005 overload.
				bool blnFlag = false;										
				DataTable resultTable = new DataTable();
				Hashtable resultParas = new Hashtable();
				bool success = true;
				string strMessage = "";
				// EditMode 0 selects the query accessor and rows come back in resultTable; every
				// other value goes to the edit accessor.
				if(v_para.EditMode == 0)
				{
					blnFlag = true;
				}
				//create input parameters
				SqlParameter[] inputParas = new SqlParameter[10];
					 // All ten entries are keyed with ParameterDirection.Input; each one's real
					 // direction still comes from its IoType.
					 inputParas[0] = new SqlParameter("@EditMode",v_para.ParaDescription["EditMode",ParameterDirection.Input].DataType);
					 inputParas[0].Direction =v_para.ParaDescription["EditMode",ParameterDirection.Input].IoType;
					 inputParas[0].Value = v_para.EditMode;
					 
					 inputParas[1] = new SqlParameter("@ModuleID",v_para.ParaDescription["ModuleID",ParameterDirection.Input].DataType);
					 inputParas[1].Direction =v_para.ParaDescription["ModuleID",ParameterDirection.Input].IoType;
					 inputParas[1].Value = v_para.ModuleID;
					 
					 inputParas[2] = new SqlParameter("@ParentID",v_para.ParaDescription["ParentID",ParameterDirection.Input].DataType);
					 inputParas[2].Direction =v_para.ParaDescription["ParentID",ParameterDirection.Input].IoType;
					 inputParas[2].Value = v_para.ParentID;
					 
					 inputParas[3] = new SqlParameter("@ModuleName",v_para.ParaDescription["ModuleName",ParameterDirection.Input].DataType);
					 inputParas[3].Direction =v_para.ParaDescription["ModuleName",ParameterDirection.Input].IoType;
					 inputParas[3].Value = v_para.ModuleName;
					 
					 inputParas[4] = new SqlParameter("@ModuleType",v_para.ParaDescription["ModuleType",ParameterDirection.Input].DataType);
					 inputParas[4].Direction =v_para.ParaDescription["ModuleType",ParameterDirection.Input].IoType;
					 inputParas[4].Value = v_para.ModuleType;
					 
					 inputParas[5] = new SqlParameter("@AlignType",v_para.ParaDescription["AlignType",ParameterDirection.Input].DataType);
					 inputParas[5].Direction =v_para.ParaDescription["AlignType",ParameterDirection.Input].IoType;
					 inputParas[5].Value = v_para.AlignType;
					 
					 inputParas[6] = new SqlParameter("@DllName",v_para.ParaDescription["DllName",ParameterDirection.Input].DataType);
					 inputParas[6].Direction =v_para.ParaDescription["DllName",ParameterDirection.Input].IoType;
					 inputParas[6].Value = v_para.DllName;
					 
					 inputParas[7] = new SqlParameter("@ParentClass",v_para.ParaDescription["ParentClass",ParameterDirection.Input].DataType);
					 inputParas[7].Direction =v_para.ParaDescription["ParentClass",ParameterDirection.Input].IoType;
					 inputParas[7].Value = v_para.ParentClass;
					 
					 inputParas[8] = new SqlParameter("@Summary",v_para.ParaDescription["Summary",ParameterDirection.Input].DataType);
					 inputParas[8].Direction =v_para.ParaDescription["Summary",ParameterDirection.Input].IoType;
					 inputParas[8].Value = v_para.Summary;
					 
					 inputParas[9] = new SqlParameter("@PowerType",v_para.ParaDescription["PowerType",ParameterDirection.Input].DataType);
					 inputParas[9].Direction =v_para.ParaDescription["PowerType",ParameterDirection.Input].IoType;
					 inputParas[9].Value = v_para.PowerType;
					 
				//run proc
				if(blnFlag)
				{
					//template query proc
					try
					{
						// Eleven slots: CopyTo at index 1 shifts the ten parameters to slots
						// 1..10, and @tradesysreturn takes slot 0. Adding a parameter above means
						// raising this size and the edit-path size together.
						SqlParameter[] inputParasQuery = new SqlParameter[11];
						if(inputParas.Length>0)
						{
							inputParas.CopyTo(inputParasQuery,1);
						}
						inputParasQuery[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
						inputParasQuery[0].Direction = ParameterDirection.ReturnValue;
						// Both paths call the same procedure name. Only the accessor differs, and
						// with it whether rows or just returned values come back.
						resultTable = CSqlServerDataQueryAcess.Instance().Run("FTSP_3001",inputParasQuery,v_connection,v_transaction, ref resultParas);
					}
					catch(Exception ex)
					{
						success = false;
						strMessage = ex.Message;
					}
				}
				else
				{
					// Sized 10 + 1 to match the query array, with the return slot again at index
					// 0.
					SqlParameter[] inputParasEdit = new SqlParameter[11];
					if(inputParas.Length>0)
					{
						inputParas.CopyTo(inputParasEdit,1);
					}
					inputParasEdit[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
					inputParasEdit[0].Direction = ParameterDirection.ReturnValue;
						//template update proc
					try
					{
						// Result parameters replace the empty Hashtable; resultTable stays empty
						// on this path.
						resultParas = CSqlServerDataEditAcess.Instance().Run("FTSP_3001",inputParasEdit,v_connection,v_transaction);
					}
					catch(Exception ex)
					{
						success = false;
						strMessage = ex.Message;
					}
				}
				// When this result is a failure, the rollback below undoes everything done in the
				// caller's transaction, including the caller's own earlier work, not just this
				// procedure call.
				CRunReturn ret = new CRunReturn(success,strMessage,resultTable,resultParas);
				if(ret.IsSuccess == false)
				{
					if(v_transaction != null && v_transaction.Connection != null)
						v_transaction.Rollback();
				}
				return ret;
        }
        /// <summary>
		/// now user function
		/// </summary>
		public CRunReturn Run(CPara_3009 v_para)
		{
			// The same own-connection wrapper as for CPara_3001: open, begin a transaction,
			// delegate, and commit on success.
			using (SqlConnection conn = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
			{
			    conn.Open();
			    SqlTransaction tran = conn.BeginTransaction();
			    CRunReturn ret = Run(v_para,conn,tran);
			    if(ret.IsSuccess)
			    {
				    // Commit happens only here; the three-argument overload never commits, and it
				    // has already rolled back when IsSuccess is false.
				    tran.Commit();
			    }
			    return ret;
			}
		}
        /// <summary>
		/// exe function
		/// created by system
		/// </summary>
		public CRunReturn Run(CPara_3009 v_para, 
                              SqlConnection v_connection, SqlTransaction v_transaction)
        {
				// Runs FTSP_3009 with seven values from v_para, EditMode first and ID keyed as
				// InputOutput, under the same query/edit split and failure rollback as the
				// overloads above.
				bool blnFlag = false;										
				DataTable resultTable = new DataTable();
				Hashtable resultParas = new Hashtable();
				bool success = true;
				string strMessage = "";
				// As above, only EditMode 0 goes to the query accessor.
				if(v_para.EditMode == 0)
				{
					blnFlag = true;
				}
				//create input parameters
				SqlParameter[] inputParas = new SqlParameter[7];
					 inputParas[0] = new SqlParameter("@EditMode",v_para.ParaDescription["EditMode",ParameterDirection.Input].DataType);
					 inputParas[0].Direction =v_para.ParaDescription["EditMode",ParameterDirection.Input].IoType;
					 inputParas[0].Value = v_para.EditMode;
					 
					 // ID takes its type and direction from the InputOutput entry of
					 // ParaDescription, while the other six use Input entries.
					 inputParas[1] = new SqlParameter("@ID",v_para.ParaDescription["ID",ParameterDirection.InputOutput].DataType);
					 inputParas[1].Direction =v_para.ParaDescription["ID",ParameterDirection.InputOutput].IoType;
					 inputParas[1].Value = v_para.ID;
					 
					 inputParas[2] = new SqlParameter("@ModuleID",v_para.ParaDescription["ModuleID",ParameterDirection.Input].DataType);
					 inputParas[2].Direction =v_para.ParaDescription["ModuleID",ParameterDirection.Input].IoType;
					 inputParas[2].Value = v_para.ModuleID;
					 
					 inputParas[3] = new SqlParameter("@OptionID",v_para.ParaDescription["OptionID",ParameterDirection.Input].DataType);
					 inputParas[3].Direction =v_para.ParaDescription["OptionID",ParameterDirection.Input].IoType;
					 inputParas[3].Value = v_para.OptionID;
					 
					 inputParas[4] = new SqlParameter("@OptionName",v_para.ParaDescription["OptionName",ParameterDirection.Input].DataType);
					 inputParas[4].Direction =v_para.ParaDescription["OptionName",ParameterDirection.Input].IoType;
					 inputParas[4].Value = v_para.OptionName;
					 
					 inputParas[5] = new SqlParameter("@OptionValue",v_para.ParaDescription["OptionValue",ParameterDirection.Input].DataType);
					 inputParas[5].Direction =v_para.ParaDescription["OptionValue",ParameterDirection.Input].IoType;
					 inputParas[5].Value = v_para.OptionValue;
					 
					 inputParas[6] = new SqlParameter("@Description",v_para.ParaDescription["Description",ParameterDirection.Input].DataType);
					 inputParas[6].Direction =v_para.ParaDescription["Description",ParameterDirection.Input].IoType;
					 inputParas[6].Value = v_para.Description;
					 
				//run proc
				if(blnFlag)
				{
					//template query proc
					try
					{
						// Eight slots, 7 + 1: the seven parameters move to slots 1..7 and
						// @tradesysreturn takes slot 0.
						SqlParameter[] inputParasQuery = new SqlParameter[8];
						if(inputParas.Length>0)
						{
							inputParas.CopyTo(inputParasQuery,1);
						}
						inputParasQuery[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
						inputParasQuery[0].Direction = ParameterDirection.ReturnValue;
						// Rows come back in resultTable; resultParas is passed by ref.
						resultTable = CSqlServerDataQueryAcess.Instance().Run("FTSP_3009",inputParasQuery,v_connection,v_transaction, ref resultParas);
					}
					catch(Exception ex)
					{
						success = false;
						strMessage = ex.Message;
					}
				}
				else
				{
					// Same 7 + 1 layout as the query array; the two sizes must change together.
					SqlParameter[] inputParasEdit = new SqlParameter[8];
					if(inputParas.Length>0)
					{
						inputParas.CopyTo(inputParasEdit,1);
					}
					inputParasEdit[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
					inputParasEdit[0].Direction = ParameterDirection.ReturnValue;
						//template update proc
					try
					{
						// The edit accessor's returned parameters replace resultParas; no rows are
						// read.
						resultParas = CSqlServerDataEditAcess.Instance().Run("FTSP_3009",inputParasEdit,v_connection,v_transaction);
					}
					catch(Exception ex)
					{
						success = false;
						strMessage = ex.Message;
					}
				}
				// On failure resultTable is the empty table and the message is the caught
				// exception's text.
				CRunReturn ret = new CRunReturn(success,strMessage,resultTable,resultParas);
				if(ret.IsSuccess == false)
				{
					// Rolls back only a live transaction, as in the overloads above.
					if(v_transaction != null && v_transaction.Connection != null)
						v_transaction.Rollback();
				}
				return ret;
        }
        /// <summary>
		/// now user function
		/// </summary>
		public CRunReturn Run(CPara_3012 v_para)
		{
			// Own-connection wrapper for CPara_3012: commits only when the three-argument overload
			// reports success.
			using (SqlConnection conn = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
			{
			    conn.Open();
			    SqlTransaction tran = conn.BeginTransaction();
			    CRunReturn ret = Run(v_para,conn,tran);
			    if(ret.IsSuccess)
			    {
				    tran.Commit();
			    }
			    return ret;
			}
		}
        /// <summary>
		/// exe function
		/// created by system
		/// </summary>
		public CRunReturn Run(CPara_3012 v_para, 
                              SqlConnection v_connection, SqlTransaction v_transaction)
        {
				// Set to true outright with no EditMode check, so FTSP_3012 always runs through
				// the query accessor and returns rows in resultTable.
				bool blnFlag = true;										
				DataTable resultTable = new DataTable();
				Hashtable resultParas = new Hashtable();
				bool success = true;
				string strMessage = "";
				//create input parameters
				SqlParameter[] inputParas = new SqlParameter[3];
					 // Only CompanyID is given a value from v_para.
					 inputParas[0] = new SqlParameter("@CompanyID",v_para.ParaDescription["CompanyID",ParameterDirection.Input].DataType);
					 inputParas[0].Direction =v_para.ParaDescription["CompanyID",ParameterDirection.Input].IoType;
					 inputParas[0].Value = v_para.CompanyID;
					 
					 // CompanyName is looked up under the ReturnValue key and no Value is
					 // assigned, so nothing from v_para is sent for it. Its real direction is
					 // whatever IoType that entry holds.
					 inputParas[1] = new SqlParameter("@CompanyName",v_para.ParaDescription["CompanyName",ParameterDirection.ReturnValue].DataType);
					 inputParas[1].Direction =v_para.ParaDescription["CompanyName",ParameterDirection.ReturnValue].IoType;
					 
					 // ID is likewise keyed ReturnValue and given no value.
					 inputParas[2] = new SqlParameter("@ID",v_para.ParaDescription["ID",ParameterDirection.ReturnValue].DataType);
					 inputParas[2].Direction =v_para.ParaDescription["ID",ParameterDirection.ReturnValue].IoType;
					 
				//run proc
				if(blnFlag)
				{
					//template query proc
					try
					{
						// Four slots, 3 + 1: CompanyID, CompanyName and ID move to slots 1..3 and
						// @tradesysreturn takes slot 0.
						SqlParameter[] inputParasQuery = new SqlParameter[4];
						if(inputParas.Length>0)
						{
							inputParas.CopyTo(inputParasQuery,1);
						}
						inputParasQuery[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
						inputParasQuery[0].Direction = ParameterDirection.ReturnValue;
						// Rows come back in resultTable, and resultParas is passed by ref.
						resultTable = CSqlServerDataQueryAcess.Instance().Run("FTSP_3012",inputParasQuery,v_connection,v_transaction, ref resultParas);
					}
					catch(Exception ex)
					{
						success = false;
						strMessage = ex.Message;
					}
				}
				else
				{
					SqlParameter[] inputParasEdit = new SqlParameter[4];
					if(inputParas.Length>0)
					{
						inputParas.CopyTo(inputParasEdit,1);
					}
					inputParasEdit[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
					inputParasEdit[0].Direction = ParameterDirection.ReturnValue;
						//template update proc
					try
					{
						resultParas = CSqlServerDataEditAcess.Instance().Run("FTSP_3012",inputParasEdit,v_connection,v_transaction);
					}
					catch(Exception ex)
					{
						success = false;
						strMessage = ex.Message;
					}
				}
				// Wraps the flag, message, table and returned values in one result; a failure also
				// triggers the rollback below.
				CRunReturn ret = new CRunReturn(success,strMessage,resultTable,resultParas);
				if(ret.IsSuccess == false)
				{
					// Skips Rollback when there is no transaction or it has already finished.
					if(v_transaction != null && v_transaction.Connection != null)
						v_transaction.Rollback();
				}
				return ret;
        }
        /// <summary>
		/// now user function
		/// </summary>
		public CRunReturn Run(CPara_3013 v_para)
		{
			// Own-connection wrapper for CPara_3013, with the same commit-on-success rule.
			using (SqlConnection conn = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
			{
			    conn.Open();
			    SqlTransaction tran = conn.BeginTransaction();
			    CRunReturn ret = Run(v_para,conn,tran);
			    if(ret.IsSuccess)
			    {
				    tran.Commit();
			    }
			    return ret;
			}
		}
        /// <summary>
		/// exe function
		/// created by system
		/// </summary>
		public CRunReturn Run(CPara_3013 v_para, 
                              SqlConnection v_connection, SqlTransaction v_transaction)
        {
				// Fixed to true, so FTSP_3013 runs only through the query accessor, whatever
				// v_para holds.
				bool blnFlag = true;										
				DataTable resultTable = new DataTable();
				Hashtable resultParas = new Hashtable();
				bool success = true;
				string strMessage = "";
				//create input parameters
				SqlParameter[] inputParas = new SqlParameter[3];
					 // CompanyID and BankId are sent as values. BankName, keyed ReturnValue, is
					 // given none.
					 inputParas[0] = new SqlParameter("@CompanyID",v_para.ParaDescription["CompanyID",ParameterDirection.Input].DataType);
					 inputParas[0].Direction =v_para.ParaDescription["CompanyID",ParameterDirection.Input].IoType;
					 inputParas[0].Value = v_para.CompanyID;
					 
					 inputParas[1] = new SqlParameter("@BankId",v_para.ParaDescription["BankId",ParameterDirection.Input].DataType);
					 inputParas[1].Direction =v_para.ParaDescription["BankId",ParameterDirection.Input].IoType;
					 inputParas[1].Value = v_para.BankId;
					 
					 inputParas[2] = new SqlParameter("@BankName",v_para.ParaDescription["BankName",ParameterDirection.ReturnValue].DataType);
					 inputParas[2].Direction =v_para.ParaDescription["BankName",ParameterDirection.ReturnValue].IoType;
					 
				//run proc
				if(blnFlag)
				{
					//template query proc
					try
					{
						// Four slots, 3 + 1, the same layout as for FTSP_3012, with
						// @tradesysreturn in slot 0.
						SqlParameter[] inputParasQuery = new SqlParameter[4];
						if(inputParas.Length>0)
						{
							inputParas.CopyTo(inputParasQuery,1);
						}
						inputParasQuery[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
						inputParasQuery[0].Direction = ParameterDirection.ReturnValue;
						// Rows come back in resultTable, and resultParas is passed by ref for any
						// returned values.
						resultTable = CSqlServerDataQueryAcess.Instance().Run("FTSP_3013",inputParasQuery,v_connection,v_transaction, ref resultParas);
					}
					catch(Exception ex)
					{
						success = false;
						strMessage = ex.Message;
					}
				}
				else
				{
					SqlParameter[] inputParasEdit = new SqlParameter[4];
					if(inputParas.Length>0)
					{
						inputParas.CopyTo(inputParasEdit,1);
					}
					inputParasEdit[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
					inputParasEdit[0].Direction = ParameterDirection.ReturnValue;
						//template update proc
					try
					{
						resultParas = CSqlServerDataEditAcess.Instance().Run("FTSP_3013",inputParasEdit,v_connection,v_transaction);
					}
					catch(Exception ex)
					{
						success = false;
						strMessage = ex.Message;
					}
				}
				CRunReturn ret = new CRunReturn(success,strMessage,resultTable,resultParas);
				if(ret.IsSuccess == false)
				{
					// On failure the caller's whole transaction is undone here, if it is still
					// live.
					if(v_transaction != null && v_transaction.Connection != null)
						v_transaction.Rollback();
				}
				return ret;
        }
        /// <summary>
		/// now user function
		/// </summary>
		public CRunReturn Run(CPara_3015 v_para)
		{
			// Opens its own connection and transaction for CPara_3015 and delegates to the
			// three-argument Run overload for that type.
			using (SqlConnection conn = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
			{
			    conn.Open();
			    SqlTransaction tran = conn.BeginTransaction();
			    CRunReturn ret = Run(v_para,conn,tran);
			    if(ret.IsSuccess)
			    {
				    // Reached only when IsSuccess is true; otherwise nothing here commits.
				    tran.Commit();
			    }
			    // Returned from inside using, so the connection is disposed after ret is produced,
			    // and a transaction left uncommitted ends when the connection closes.
			    return ret;
			}
		}
	}
}
