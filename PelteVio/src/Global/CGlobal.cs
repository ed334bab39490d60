/*
 * Sends company, bank, department and template records to stored procedures, one pair of Run
 * overloads per parameter class. The single-argument overload opens a connection from the
 * environment's current connection string, starts a transaction, and passes both to the
 * three-argument overload. That overload builds a fixed-length SqlParameter array from the
 * parameter object, puts a return-value slot in front, and calls the query accessor when EditMode
 * is 0 or the edit accessor otherwise. Failures are caught and reported in the returned
 * CRunReturn, and the transaction is rolled back; the outer overload commits only on success.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Collections;
using DataComponent.SqlServer;

namespace PelteVio.Global
{
	public partial class CGlobal
	{
		/// <summary>
		/// Runs the CPara_3002 call in a transaction this method owns. It opens the connection,
		/// begins the transaction, delegates to the overload below, and commits only when IsSuccess
		/// is true. On failure the inner overload has already rolled back, and the using block
		/// closes the connection.
		/// </summary>
		public EvlaRa.DataLib.CRunReturn Run(CPara_3002 v_para)
		{
			using (SqlConnection sqlConn = new SqlConnection(EvlaRa.WebAppPlat.CEnvironment.Instance().CurrentConnectionStr))
			{
				sqlConn.Open();
				// The transaction is created before delegating, so every statement the stored
				// procedure runs is committed or discarded as one unit.
				SqlTransaction sqlTran = sqlConn.BeginTransaction();
				EvlaRa.DataLib.CRunReturn ret = Run(v_para, sqlConn, sqlTran);
				// There is no else branch here because the three-argument overload has already
				// rolled back on failure. Rolling back again would act on a transaction that is
				// already finished.
				if (ret.IsSuccess)
				{
					sqlTran.Commit();
				}
				// Returning from inside the using block still disposes the connection after ret is
				// produced, so the caller never gets an open connection.
				return ret;
			}
		}
		/// <summary>
		/// Builds the 26 parameters for FTSP_3002 and runs the procedure on the caller's connection
		/// and transaction. The caller keeps ownership of both, but on failure this method rolls
		/// the transaction back itself. A caller combining several Run calls in one transaction
		/// should therefore not commit after any of them fails.
		/// </summary>
		public EvlaRa.DataLib.CRunReturn Run(CPara_3002 v_para, SqlConnection v_connection, SqlTransaction v_transaction)
		{
			// isAdd picks the path. EditMode 0 means add, which goes through the query accessor
			// and returns a DataTable. Any other value goes through the edit accessor, which
			// returns only a Hashtable.
			bool isAdd = false;
			// dt and ht start empty, so the result always carries non-null containers. In edit
			// mode dt stays empty; in add mode ht holds whatever the query accessor writes through
			// its ref argument.
			DataTable dt = new DataTable();
			Hashtable ht = new Hashtable();
			// retValue and retMsg stay true and empty unless an accessor call throws, so a
			// successful result always has an empty message.
			bool retValue = true;
			string retMsg = "";

			// The array length must match the number of slots filled below (0 to 25). paraAll is
			// sized one larger to hold the return-value parameter.
			SqlParameter[] paraHandle = new SqlParameter[26];

			if ( v_para.EditMode == 0 )
			{
				isAdd = true;
			}
			

			// Each parameter takes its DataType and Direction from ParaDescription, looked up by
			// field name and the direction given in the key. The value comes from the property of
			// the same name, so renaming a field means changing all three lookups.
			paraHandle[0] = new SqlParameter("@EditMode", v_para.ParaDescription["EditMode", ParameterDirection.Input].DataType);
			paraHandle[0].Direction = v_para.ParaDescription["EditMode", ParameterDirection.Input].IoType;
			paraHandle[0].Value = v_para.EditMode;

			// ID is the only field looked up under ParameterDirection.InputOutput. Its Direction
			// comes from that entry rather than the Input entry used by the other fields.
			paraHandle[1] = new SqlParameter("@ID", v_para.ParaDescription["ID", ParameterDirection.InputOutput].DataType);
			paraHandle[1].Direction = v_para.ParaDescription["ID", ParameterDirection.InputOutput].IoType;
			paraHandle[1].Value = v_para.ID;

			paraHandle[2] = new SqlParameter("@CompanyName", v_para.ParaDescription["CompanyName", ParameterDirection.Input].DataType);
			paraHandle[2].Direction = v_para.ParaDescription["CompanyName", ParameterDirection.Input].IoType;
			paraHandle[2].Value = v_para.CompanyName;

			paraHandle[3] = new SqlParameter("@ComPanyEname", v_para.ParaDescription["ComPanyEname", ParameterDirection.Input].DataType);
			paraHandle[3].Direction = v_para.ParaDescription["ComPanyEname", ParameterDirection.Input].IoType;
			paraHandle[3].Value = v_para.ComPanyEname;

			paraHandle[4] = new SqlParameter("@ShortName", v_para.ParaDescription["ShortName", ParameterDirection.Input].DataType);
			paraHandle[4].Direction = v_para.ParaDescription["ShortName", ParameterDirection.Input].IoType;
			paraHandle[4].Value = v_para.ShortName;

			paraHandle[5] = new SqlParameter("@Address", v_para.ParaDescription["Address", ParameterDirection.Input].DataType);
			paraHandle[5].Direction = v_para.ParaDescription["Address", ParameterDirection.Input].IoType;
			paraHandle[5].Value = v_para.Address;

			paraHandle[6] = new SqlParameter("@EAddress", v_para.ParaDescription["EAddress", ParameterDirection.Input].DataType);
			paraHandle[6].Direction = v_para.ParaDescription["EAddress", ParameterDirection.Input].IoType;
			paraHandle[6].Value = v_para.EAddress;

			paraHandle[7] = new SqlParameter("@ZipCode", v_para.ParaDescription["ZipCode", ParameterDirection.Input].DataType);
			paraHandle[7].Direction = v_para.ParaDescription["ZipCode", ParameterDirection.Input].IoType;
			paraHandle[7].Value = v_para.ZipCode;

			paraHandle[8] = new SqlParameter("@Boss", v_para.ParaDescription["Boss", ParameterDirection.Input].DataType);
			paraHandle[8].Direction = v_para.ParaDescription["Boss", ParameterDirection.Input].IoType;
			paraHandle[8].Value = v_para.Boss;

			paraHandle[9] = new SqlParameter("@Tel", v_para.ParaDescription["Tel", ParameterDirection.Input].DataType);
			paraHandle[9].Direction = v_para.ParaDescription["Tel", ParameterDirection.Input].IoType;
			paraHandle[9].Value = v_para.Tel;

			paraHandle[10] = new SqlParameter("@Fax", v_para.ParaDescription["Fax", ParameterDirection.Input].DataType);
			paraHandle[10].Direction = v_para.ParaDescription["Fax", ParameterDirection.Input].IoType;
			paraHandle[10].Value = v_para.Fax;

			paraHandle[11] = new SqlParameter("@Email", v_para.ParaDescription["Email", ParameterDirection.Input].DataType);
			paraHandle[11].Direction = v_para.ParaDescription["Email", ParameterDirection.Input].IoType;
			paraHandle[11].Value = v_para.Email;

			paraHandle[12] = new SqlParameter("@HomePage", v_para.ParaDescription["HomePage", ParameterDirection.Input].DataType);
			paraHandle[12].Direction = v_para.ParaDescription["HomePage", ParameterDirection.Input].IoType;
			paraHandle[12].Value = v_para.HomePage;

			paraHandle[13] = new SqlParameter("@Nature", v_para.ParaDescription["Nature", ParameterDirection.Input].DataType);
			paraHandle[13].Direction = v_para.ParaDescription["Nature", ParameterDirection.Input].IoType;
			paraHandle[13].Value = v_para.Nature;

			paraHandle[14] = new SqlParameter("@Business", v_para.ParaDescription["Business", ParameterDirection.Input].DataType);
			paraHandle[14].Direction = v_para.ParaDescription["Business", ParameterDirection.Input].IoType;
			paraHandle[14].Value = v_para.Business;

			paraHandle[15] = new SqlParameter("@CustomCode", v_para.ParaDescription["CustomCode", ParameterDirection.Input].DataType);
			paraHandle[15].Direction = v_para.ParaDescription["CustomCode", ParameterDirection.Input].IoType;
			paraHandle[15].Value = v_para.CustomCode;

			paraHandle[16] = new SqlParameter("@TaxCode", v_para.ParaDescription["TaxCode", ParameterDirection.Input].DataType);
			paraHandle[16].Direction = v_para.ParaDescription["TaxCode", ParameterDirection.Input].IoType;
			paraHandle[16].Value = v_para.TaxCode;

			paraHandle[17] = new SqlParameter("@FormACode", v_para.ParaDescription["FormACode", ParameterDirection.Input].DataType);
			paraHandle[17].Direction = v_para.ParaDescription["FormACode", ParameterDirection.Input].IoType;
			paraHandle[17].Value = v_para.FormACode;

			paraHandle[18] = new SqlParameter("@OriginCode", v_para.ParaDescription["OriginCode", ParameterDirection.Input].DataType);
			paraHandle[18].Direction = v_para.ParaDescription["OriginCode", ParameterDirection.Input].IoType;
			paraHandle[18].Value = v_para.OriginCode;

			paraHandle[19] = new SqlParameter("@CIQRegNo", v_para.ParaDescription["CIQRegNo", ParameterDirection.Input].DataType);
			paraHandle[19].Direction = v_para.ParaDescription["CIQRegNo", ParameterDirection.Input].IoType;
			paraHandle[19].Value = v_para.CIQRegNo;

			paraHandle[20] = new SqlParameter("@CompanySign", v_para.ParaDescription["CompanySign", ParameterDirection.Input].DataType);
			paraHandle[20].Direction = v_para.ParaDescription["CompanySign", ParameterDirection.Input].IoType;
			paraHandle[20].Value = v_para.CompanySign;

			paraHandle[21] = new SqlParameter("@CompanyStamp", v_para.ParaDescription["CompanyStamp", ParameterDirection.Input].DataType);
			paraHandle[21].Direction = v_para.ParaDescription["CompanyStamp", ParameterDirection.Input].IoType;
			paraHandle[21].Value = v_para.CompanyStamp;

			paraHandle[22] = new SqlParameter("@Path", v_para.ParaDescription["Path", ParameterDirection.Input].DataType);
			paraHandle[22].Direction = v_para.ParaDescription["Path", ParameterDirection.Input].IoType;
			paraHandle[22].Value = v_para.Path;

			paraHandle[23] = new SqlParameter("@IsAgent", v_para.ParaDescription["IsAgent", ParameterDirection.Input].DataType);
			paraHandle[23].Direction = v_para.ParaDescription["IsAgent", ParameterDirection.Input].IoType;
			paraHandle[23].Value = v_para.IsAgent;

			paraHandle[24] = new SqlParameter("@LogoChn", v_para.ParaDescription["LogoChn", ParameterDirection.Input].DataType);
			paraHandle[24].Direction = v_para.ParaDescription["LogoChn", ParameterDirection.Input].IoType;
			paraHandle[24].Value = v_para.LogoChn;

			paraHandle[25] = new SqlParameter("@LogoEng", v_para.ParaDescription["LogoEng", ParameterDirection.Input].DataType);
			paraHandle[25].Direction = v_para.ParaDescription["LogoEng", ParameterDirection.Input].IoType;
			paraHandle[25].Value = v_para.LogoEng;

			// Both branches build the same parameter list and differ only in the accessor called
			// and in which of dt or ht receives the result.
			if (isAdd)
			{
				try
				{
					// The layout is the return-value parameter at index 0, then paraHandle shifted
					// by one. For example, paraHandle[25] (@LogoEng) lands in paraAll[26], the
					// last of 27 slots.
					SqlParameter[] paraAll = new SqlParameter[27];
					// paraHandle has a fixed length of 26, so this test always passes here.
					if (paraHandle.Length > 0)
					{
						paraHandle.CopyTo(paraAll, 1);
					}
					// @tradesysreturn is an Int parameter with ParameterDirection.ReturnValue, so
					// ADO.NET fills it with the stored procedure's RETURN value rather than
					// sending it as input.
					paraAll[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
					paraAll[0].Direction = ParameterDirection.ReturnValue;
					// The add path gets rows back as a DataTable, and ht is passed by ref so the
					// accessor can put values into the hashtable this method returns.
					dt = CSqlServerDataQueryAcess.Instance().Run("FTSP_3002", paraAll, v_connection, v_transaction, ref ht);
				}
				catch (Exception ex)
				{
					// Only the exception message is kept; the exception itself is not rethrown.
					// The caller sees the failure only through IsSuccess and the message.
					retValue = false;
					retMsg = ex.Message;
				}
			}
			else
			{
				// In this branch the parameter array is built before the try, so only the accessor
				// call is covered by the catch.
				SqlParameter[] paraAll = new SqlParameter[27];
				if (paraHandle.Length > 0)
				{
					paraHandle.CopyTo(paraAll, 1);
				}
				paraAll[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
				paraAll[0].Direction = ParameterDirection.ReturnValue;
				try
				{
					// The edit path replaces ht with the accessor's Hashtable and leaves dt as the
					// empty table created at the start.
					ht = CSqlServerDataEditAcess.Instance().Run("FTSP_3002", paraAll, v_connection, v_transaction);
				}
				catch (Exception ex)
				{
					retValue = false;
					retMsg = ex.Message;
				}
			}

			// The result bundles the success flag, message, table and hashtable; the rollback
			// decision below reads IsSuccess from it.
			EvlaRa.DataLib.CRunReturn runRe = new EvlaRa.DataLib.CRunReturn(retValue, retMsg, dt, ht);
			// SqlTransaction.Connection becomes null once the transaction has been committed or
			// rolled back. This test rolls back only a transaction that is still active and skips
			// the call when none was passed.
			if (!runRe.IsSuccess && v_transaction != null && v_transaction.Connection != null)
			{
				v_transaction.Rollback();
			}
			return runRe;
		}
		/// <summary>
		/// Same transaction wrapper as the CPara_3002 overload, applied to CPara_3010: commit on
		/// success, and on failure the inner overload has already rolled back.
		/// </summary>
		public EvlaRa.DataLib.CRunReturn Run(CPara_3010 v_para)
		{
			using (SqlConnection sqlConn = new SqlConnection(EvlaRa.WebAppPlat.CEnvironment.Instance().CurrentConnectionStr))
			{
				sqlConn.Open();
				SqlTransaction sqlTran = sqlConn.BeginTransaction();
				EvlaRa.DataLib.CRunReturn ret = Run(v_para, sqlConn, sqlTran);
				if (ret.IsSuccess)
				{
					sqlTran.Commit();
				}
				return ret;
			}
		}
		/// <summary>
		/// Sends the ten CPara_3010 fields to FTSP_3010 using the same add or edit split, parameter
		/// layout and rollback rule as the CPara_3002 version.
		/// </summary>
		public EvlaRa.DataLib.CRunReturn Run(CPara_3010 v_para, SqlConnection v_connection, SqlTransaction v_transaction)
		{
			bool isAdd = false;
			DataTable dt = new DataTable();
			Hashtable ht = new Hashtable();
			bool retValue = true;
			string retMsg = "";

			// Ten fields fill slots 0 to 9, so paraAll needs 11 slots including the return value
			// at index 0.
			SqlParameter[] paraHandle = new SqlParameter[10];

			if ( v_para.EditMode == 0 )
			{
				isAdd = true;
			}
			

			paraHandle[0] = new SqlParameter("@EditMode", v_para.ParaDescription["EditMode", ParameterDirection.Input].DataType);
			paraHandle[0].Direction = v_para.ParaDescription["EditMode", ParameterDirection.Input].IoType;
			paraHandle[0].Value = v_para.EditMode;

			// BankID is the field read from the InputOutput entry of ParaDescription, the same
			// role ID has in the other procedures.
			paraHandle[1] = new SqlParameter("@BankID", v_para.ParaDescription["BankID", ParameterDirection.InputOutput].DataType);
			paraHandle[1].Direction = v_para.ParaDescription["BankID", ParameterDirection.InputOutput].IoType;
			paraHandle[1].Value = v_para.BankID;

			// CompanyID goes in as a plain input alongside the bank fields.
			paraHandle[2] = new SqlParameter("@CompanyID", v_para.ParaDescription["CompanyID", ParameterDirection.Input].DataType);
			paraHandle[2].Direction = v_para.ParaDescription["CompanyID", ParameterDirection.Input].IoType;
			paraHandle[2].Value = v_para.CompanyID;

			paraHandle[3] = new SqlParameter("@BankName", v_para.ParaDescription["BankName", ParameterDirection.Input].DataType);
			paraHandle[3].Direction = v_para.ParaDescription["BankName", ParameterDirection.Input].IoType;
			paraHandle[3].Value = v_para.BankName;

			paraHandle[4] = new SqlParameter("@BankEName", v_para.ParaDescription["BankEName", ParameterDirection.Input].DataType);
			paraHandle[4].Direction = v_para.ParaDescription["BankEName", ParameterDirection.Input].IoType;
			paraHandle[4].Value = v_para.BankEName;

			paraHandle[5] = new SqlParameter("@BankAddr", v_para.ParaDescription["BankAddr", ParameterDirection.Input].DataType);
			paraHandle[5].Direction = v_para.ParaDescription["BankAddr", ParameterDirection.Input].IoType;
			paraHandle[5].Value = v_para.BankAddr;

			paraHandle[6] = new SqlParameter("@BankEAddr", v_para.ParaDescription["BankEAddr", ParameterDirection.Input].DataType);
			paraHandle[6].Direction = v_para.ParaDescription["BankEAddr", ParameterDirection.Input].IoType;
			paraHandle[6].Value = v_para.BankEAddr;

			paraHandle[7] = new SqlParameter("@ShiftNo", v_para.ParaDescription["ShiftNo", ParameterDirection.Input].DataType);
			paraHandle[7].Direction = v_para.ParaDescription["ShiftNo", ParameterDirection.Input].IoType;
			paraHandle[7].Value = v_para.ShiftNo;

			paraHandle[8] = new SqlParameter("@BankAcco", v_para.ParaDescription["BankAcco", ParameterDirection.Input].DataType);
			paraHandle[8].Direction = v_para.ParaDescription["BankAcco", ParameterDirection.Input].IoType;
			paraHandle[8].Value = v_para.BankAcco;

			paraHandle[9] = new SqlParameter("@AccoName", v_para.ParaDescription["AccoName", ParameterDirection.Input].DataType);
			paraHandle[9].Direction = v_para.ParaDescription["AccoName", ParameterDirection.Input].IoType;
			paraHandle[9].Value = v_para.AccoName;

			if (isAdd)
			{
				try
				{
					// For example, paraHandle[9] (@AccoName) is copied into paraAll[10], the last
					// slot.
					SqlParameter[] paraAll = new SqlParameter[11];
					if (paraHandle.Length > 0)
					{
						paraHandle.CopyTo(paraAll, 1);
					}
					paraAll[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
					paraAll[0].Direction = ParameterDirection.ReturnValue;
					// With EditMode 0 the result is a DataTable, and ht may be filled through the
					// ref argument.
					dt = CSqlServerDataQueryAcess.Instance().Run("FTSP_3010", paraAll, v_connection, v_transaction, ref ht);
				}
				catch (Exception ex)
				{
					retValue = false;
					retMsg = ex.Message;
				}
			}
			else
			{
				SqlParameter[] paraAll = new SqlParameter[11];
				if (paraHandle.Length > 0)
				{
					paraHandle.CopyTo(paraAll, 1);
				}
				paraAll[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
				paraAll[0].Direction = ParameterDirection.ReturnValue;
				try
				{
					// With any non-zero EditMode the result is only the Hashtable, and dt stays
					// empty.
					ht = CSqlServerDataEditAcess.Instance().Run("FTSP_3010", paraAll, v_connection, v_transaction);
				}
				catch (Exception ex)
				{
					retValue = false;
					retMsg = ex.Message;
				}
			}

			// As in the other overloads, a failed call rolls back the caller's transaction if it
			// is still active before the result is returned.
			EvlaRa.DataLib.CRunReturn runRe = new EvlaRa.DataLib.CRunReturn(retValue, retMsg, dt, ht);
			if (!runRe.IsSuccess && v_transaction != null && v_transaction.Connection != null)
			{
				v_transaction.Rollback();
			}
			return runRe;
		}
		/// <summary>
		/// Transaction wrapper for CPara_3003; it follows the same commit-on-success pattern as the
		/// other single-argument overloads.
		/// </summary>
		public EvlaRa.DataLib.CRunReturn Run(CPara_3003 v_para)
		{
			using (SqlConnection sqlConn = new SqlConnection(EvlaRa.WebAppPlat.CEnvironment.Instance().CurrentConnectionStr))
			{
				sqlConn.Open();
				SqlTransaction sqlTran = sqlConn.BeginTransaction();
				EvlaRa.DataLib.CRunReturn ret = Run(v_para, sqlConn, sqlTran);
				if (ret.IsSuccess)
				{
					sqlTran.Commit();
				}
				return ret;
			}
		}
		/// <summary>
		/// Sends the four CPara_3003 fields to FTSP_3003, following the same steps as the other
		/// three-argument overloads.
		/// </summary>
		public EvlaRa.DataLib.CRunReturn Run(CPara_3003 v_para, SqlConnection v_connection, SqlTransaction v_transaction)
		{
			bool isAdd = false;
			DataTable dt = new DataTable();
			Hashtable ht = new Hashtable();
			bool retValue = true;
			string retMsg = "";

			// Four fields in slots 0 to 3, so paraAll is 5 long and @CompanyID ends up at index 4.
			SqlParameter[] paraHandle = new SqlParameter[4];

			if ( v_para.EditMode == 0 )
			{
				isAdd = true;
			}
			

			paraHandle[0] = new SqlParameter("@EditMode", v_para.ParaDescription["EditMode", ParameterDirection.Input].DataType);
			paraHandle[0].Direction = v_para.ParaDescription["EditMode", ParameterDirection.Input].IoType;
			paraHandle[0].Value = v_para.EditMode;

			// DepartID is looked up under InputOutput, so its Direction comes from that
			// ParaDescription entry.
			paraHandle[1] = new SqlParameter("@DepartID", v_para.ParaDescription["DepartID", ParameterDirection.InputOutput].DataType);
			paraHandle[1].Direction = v_para.ParaDescription["DepartID", ParameterDirection.InputOutput].IoType;
			paraHandle[1].Value = v_para.DepartID;

			paraHandle[2] = new SqlParameter("@DepartName", v_para.ParaDescription["DepartName", ParameterDirection.Input].DataType);
			paraHandle[2].Direction = v_para.ParaDescription["DepartName", ParameterDirection.Input].IoType;
			paraHandle[2].Value = v_para.DepartName;

			paraHandle[3] = new SqlParameter("@CompanyID", v_para.ParaDescription["CompanyID", ParameterDirection.Input].DataType);
			paraHandle[3].Direction = v_para.ParaDescription["CompanyID", ParameterDirection.Input].IoType;
			paraHandle[3].Value = v_para.CompanyID;

			if (isAdd)
			{
				try
				{
					SqlParameter[] paraAll = new SqlParameter[5];
					if (paraHandle.Length > 0)
					{
						paraHandle.CopyTo(paraAll, 1);
					}
					paraAll[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
					paraAll[0].Direction = ParameterDirection.ReturnValue;
					// The add path returns a DataTable and may fill ht by ref.
					dt = CSqlServerDataQueryAcess.Instance().Run("FTSP_3003", paraAll, v_connection, v_transaction, ref ht);
				}
				catch (Exception ex)
				{
					retValue = false;
					retMsg = ex.Message;
				}
			}
			else
			{
				SqlParameter[] paraAll = new SqlParameter[5];
				if (paraHandle.Length > 0)
				{
					paraHandle.CopyTo(paraAll, 1);
				}
				paraAll[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
				paraAll[0].Direction = ParameterDirection.ReturnValue;
				try
				{
					// The edit path returns only the Hashtable.
					ht = CSqlServerDataEditAcess.Instance().Run("FTSP_3003", paraAll, v_connection, v_transaction);
				}
				catch (Exception ex)
				{
					retValue = false;
					retMsg = ex.Message;
				}
			}

			// On failure this method rolls the transaction back before returning; on success it
			// leaves it open for the caller to commit.
			EvlaRa.DataLib.CRunReturn runRe = new EvlaRa.DataLib.CRunReturn(retValue, retMsg, dt, ht);
			if (!runRe.IsSuccess && v_transaction != null && v_transaction.Connection != null)
			{
				v_transaction.Rollback();
			}
			return runRe;
		}
		/// <summary>
		/// Transaction wrapper for CPara_3004 with the same commit-on-success behaviour.
		/// </summary>
		public EvlaRa.DataLib.CRunReturn Run(CPara_3004 v_para)
		{
			using (SqlConnection sqlConn = new SqlConnection(EvlaRa.WebAppPlat.CEnvironment.Instance().CurrentConnectionStr))
			{
				sqlConn.Open();
				SqlTransaction sqlTran = sqlConn.BeginTransaction();
				EvlaRa.DataLib.CRunReturn ret = Run(v_para, sqlConn, sqlTran);
				if (ret.IsSuccess)
				{
					sqlTran.Commit();
				}
				return ret;
			}
		}
		/// <summary>
		/// Sends the nine CPara_3004 fields to FTSP_3004, with the same add or edit split and
		/// rollback on failure.
		/// </summary>
		public EvlaRa.DataLib.CRunReturn Run(CPara_3004 v_para, SqlConnection v_connection, SqlTransaction v_transaction)
		{
			bool isAdd = false;
			DataTable dt = new DataTable();
			Hashtable ht = new Hashtable();
			bool retValue = true;
			string retMsg = "";

			// Nine fields fill slots 0 to 8, and paraAll has 10 slots including the return value.
			SqlParameter[] paraHandle = new SqlParameter[9];

			if ( v_para.EditMode == 0 )
			{
				isAdd = true;
			}
			

			paraHandle[0] = new SqlParameter("@EditMode", v_para.ParaDescription["EditMode", ParameterDirection.Input].DataType);
			paraHandle[0].Direction = v_para.ParaDescription["EditMode", ParameterDirection.Input].IoType;
			paraHandle[0].Value = v_para.EditMode;

			// ID is read from the InputOutput entry, like the key field in the other procedures.
			paraHandle[1] = new SqlParameter("@ID", v_para.ParaDescription["ID", ParameterDirection.InputOutput].DataType);
			paraHandle[1].Direction = v_para.ParaDescription["ID", ParameterDirection.InputOutput].IoType;
			paraHandle[1].Value = v_para.ID;

			// ParentID is an ordinary input here; the procedure receives it alongside ID.
			paraHandle[2] = new SqlParameter("@ParentID", v_para.ParaDescription["ParentID", ParameterDirection.Input].DataType);
			paraHandle[2].Direction = v_para.ParaDescription["ParentID", ParameterDirection.Input].IoType;
			paraHandle[2].Value = v_para.ParentID;

			paraHandle[3] = new SqlParameter("@TempName", v_para.ParaDescription["TempName", ParameterDirection.Input].DataType);
			paraHandle[3].Direction = v_para.ParaDescription["TempName", ParameterDirection.Input].IoType;
			paraHandle[3].Value = v_para.TempName;

			paraHandle[4] = new SqlParameter("@TempType", v_para.ParaDescription["TempType", ParameterDirection.Input].DataType);
			paraHandle[4].Direction = v_para.ParaDescription["TempType", ParameterDirection.Input].IoType;
			paraHandle[4].Value = v_para.TempType;

			paraHandle[5] = new SqlParameter("@Modules", v_para.ParaDescription["Modules", ParameterDirection.Input].DataType);
			paraHandle[5].Direction = v_para.ParaDescription["Modules", ParameterDirection.Input].IoType;
			paraHandle[5].Value = v_para.Modules;

			paraHandle[6] = new SqlParameter("@Purviews", v_para.ParaDescription["Purviews", ParameterDirection.Input].DataType);
			paraHandle[6].Direction = v_para.ParaDescription["Purviews", ParameterDirection.Input].IoType;
			paraHandle[6].Value = v_para.Purviews;

			paraHandle[7] = new SqlParameter("@PurviewsEx", v_para.ParaDescription["PurviewsEx", ParameterDirection.Input].DataType);
			paraHandle[7].Direction = v_para.ParaDescription["PurviewsEx", ParameterDirection.Input].IoType;
			paraHandle[7].Value = v_para.PurviewsEx;

			paraHandle[8] = new SqlParameter("@Summary", v_para.ParaDescription["Summary", ParameterDirection.Input].DataType);
			paraHandle[8].Direction = v_para.ParaDescription["Summary", ParameterDirection.Input].IoType;
			paraHandle[8].Value = v_para.Summary;

			if (isAdd)
			{
				try
				{
					SqlParameter[] paraAll = new SqlParameter[10];
					if (paraHandle.Length > 0)
					{
						paraHandle.CopyTo(paraAll, 1);
					}
					paraAll[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
					paraAll[0].Direction = ParameterDirection.ReturnValue;
					// EditMode 0 goes through the query accessor and returns rows.
					dt = CSqlServerDataQueryAcess.Instance().Run("FTSP_3004", paraAll, v_connection, v_transaction, ref ht);
				}
				catch (Exception ex)
				{
					retValue = false;
					retMsg = ex.Message;
				}
			}
			else
			{
				SqlParameter[] paraAll = new SqlParameter[10];
				if (paraHandle.Length > 0)
				{
					paraHandle.CopyTo(paraAll, 1);
				}
				paraAll[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
				paraAll[0].Direction = ParameterDirection.ReturnValue;
				try
				{
					// Any other EditMode goes through the edit accessor and returns only a
					// Hashtable.
					ht = CSqlServerDataEditAcess.Instance().Run("FTSP_3004", paraAll, v_connection, v_transaction);
				}
				catch (Exception ex)
				{
					retValue = false;
					retMsg = ex.Message;
				}
			}

			// If either accessor threw, the still-active transaction is rolled back before the
			// result is returned.
			EvlaRa.DataLib.CRunReturn runRe = new EvlaRa.DataLib.CRunReturn(retValue, retMsg, dt, ht);
			if (!runRe.IsSuccess && v_transaction != null && v_transaction.Connection != null)
			{
				v_transaction.Rollback();
			}
			return runRe;
		}
		/// <summary>
		/// Transaction wrapper for CPara_3005. It delegates to the overload that takes the
		/// connection and transaction and commits only when that call reports success.
		/// </summary>
		public EvlaRa.DataLib.CRunReturn Run(CPara_3005 v_para)
		{
			using (SqlConnection sqlConn = new SqlConnection(EvlaRa.WebAppPlat.CEnvironment.Instance().CurrentConnectionStr))
			{
				sqlConn.Open();
				SqlTransaction sqlTran = sqlConn.BeginTransaction();
				// Overload resolution on CPara_3005 selects the three-argument Run for that type,
				// so the work runs inside sqlTran.
				EvlaRa.DataLib.CRunReturn ret = Run(v_para, sqlConn, sqlTran);
				if (ret.IsSuccess)
				{
					// If the commit itself throws, the exception propagates to the caller, and
					// disposing the connection ends the transaction.
					sqlTran.Commit();
				}
				return ret;
			}
		}
	}
}
