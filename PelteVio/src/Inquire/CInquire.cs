/*
 * Saves and reads inquiry-related records through SQL Server stored procedures, with one parameter
 * class per procedure. Each save comes as a pair of Run overloads. The one-argument form opens a
 * connection from CEnvironment's current connection string, starts a transaction, passes both to
 * the three-argument form and commits only when the returned CRunReturn reports success. The
 * three-argument form turns each property of the parameter object into a SqlParameter, taking type
 * and direction from the object's ParaDescription, and puts a return-value slot in front. It then
 * calls the query or the edit data-access singleton depending on EditMode, catches failures into
 * the result and rolls back on failure. The Query overloads only manage the connection and forward
 * sort, paging and count arguments to the parameter object's own Query method.
 */
namespace PelteVio.Inquire
{
	using System;
	using System.Data;
	using System.Data.SqlClient;
	using DataComponent.SqlServer;
	using EvlaRa.DataLib;
	using EvlaRa.WebAppPlat;
	using System.Collections;
	using System.Security;

	/// <summary>
	/// The class holds no fields, so each call builds its own parameters, connection or
	/// transaction, and one instance can serve any number of calls. Save methods return a
	/// CRunReturn carrying a success flag, an error message, a DataTable and a Hashtable. Query
	/// methods return a DataTable. The compile-time type of the parameter object picks the
	/// overload, and so the stored procedure that runs.
	/// </summary>
	public class CInquire
	{
		/// <summary>
		/// Owns the connection and transaction for a single save of a CPara_100003. The using block
		/// closes the connection on every exit path. Commit happens only when the inner overload
		/// reports success. On failure the inner overload has already rolled back, so returning
		/// without a commit leaves nothing pending when the connection is disposed. An exception
		/// thrown while the inner overload builds its parameters is not caught anywhere on this
		/// path and leaves the method through the using block.
		/// </summary>
		public CRunReturn Run(CPara_100003 v_para)
		{
			using (SqlConnection conn = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
			{
				// The connection must be open before BeginTransaction, which throws on a closed
				// connection.
				conn.Open();
				// BeginTransaction with no arguments uses the connection's default isolation
				// level. The same transaction object is handed to the inner overload so the
				// procedure runs inside it.
				SqlTransaction tran = conn.BeginTransaction();

                // The transaction is passed down rather than committed here, so the inner overload
                // can roll it back itself when the procedure call fails.
                CRunReturn rtn = Run(v_para, conn, tran);

				// IsSuccess mirrors the success flag set by the inner overload, so a caught
				// database error never reaches Commit.
				if (rtn.IsSuccess)
				{
					tran.Commit();
				}

				// Returning from inside the using block still disposes the connection. The
				// CRunReturn's table and hashtable are in-memory objects and stay readable
				// afterwards.
				return rtn;
			}
		}
		/// <summary>
		/// Saves one record through FTSP_100003 on a connection and transaction supplied by the
		/// caller, so several saves can share one unit of work. Each SqlParameter takes its
		/// SqlDbType and Direction from v_para.ParaDescription, indexed by field name plus the
		/// direction key written in the call, and takes its Value from the matching property. This
		/// method never commits: it only rolls back when the call fails, and leaves commit to
		/// whoever owns the transaction.
		/// </summary>
		public CRunReturn Run(CPara_100003 v_para, SqlConnection v_connection, SqlTransaction v_transaction)
		{
			// isNew picks the data-access singleton further down. AddNew goes to the query
			// accessor; every other EditMode value goes to the edit accessor.
			bool isNew = false;
			// dtTmp and htInfo start empty rather than null, so the CRunReturn built at the end
			// always has both objects whichever branch runs or fails. The AddNew branch assigns
			// dtTmp and refills htInfo by ref, and the edit branch replaces only htInfo.
			DataTable dtTmp = new DataTable();
			Hashtable htInfo = new Hashtable();

			// success starts true and is cleared only inside a catch. errMsg then holds the
			// exception message; otherwise it stays an empty string.
			bool success = true;
			string errMsg = "";

			SqlParameter[] aNewPmt;

			if (v_para.EditMode == EditMode.AddNew)
			{
				isNew = true;
			}
			// 29 slots, indices 0 to 28. The size must equal the highest index assigned below plus
			// one: a gap would leave a null entry in the array sent to the procedure, and an extra
			// index would throw IndexOutOfRangeException. The arrays built for the call have 30
			// entries because the return slot goes in front.
			SqlParameter[] aPmt = new SqlParameter[29];
           
			// ParaDescription is indexed by name and direction, and the same pair is used for
			// DataType and for IoType. A field added here therefore needs an entry under exactly
			// that pair in the description, or the lookup cannot supply its type.
			aPmt[0] = new SqlParameter("@EditMode", v_para.ParaDescription["EditMode",ParameterDirection.Input].DataType);
			aPmt[0].Direction = v_para.ParaDescription["EditMode",ParameterDirection.Input].IoType;
			// EditMode is also sent to the procedure as a value, so the server sees the mode in
			// addition to the client-side choice of accessor made with it.
			aPmt[0].Value = v_para.EditMode;
			// ID is looked up under the InputOutput key. Whatever direction that entry carries
			// decides whether a value the procedure writes back can be read from this parameter
			// after execution.
			aPmt[1] = new SqlParameter("@ID", v_para.ParaDescription["ID",ParameterDirection.InputOutput].DataType);
			aPmt[1].Direction = v_para.ParaDescription["ID",ParameterDirection.InputOutput].IoType;
			aPmt[1].Value =v_para.ID;
			aPmt[2] = new SqlParameter("@ParentID", v_para.ParaDescription["ParentID",ParameterDirection.Input].DataType);
			aPmt[2].Direction = v_para.ParaDescription["ParentID",ParameterDirection.Input].IoType;
			aPmt[2].Value = v_para.ParentID;
			aPmt[3] = new SqlParameter("@SaleContractID", v_para.ParaDescription["SaleContractID",ParameterDirection.Input].DataType);
			aPmt[3].Direction = v_para.ParaDescription["SaleContractID",ParameterDirection.Input].IoType;
			aPmt[3].Value = v_para.SaleContractID;
			aPmt[4] = new SqlParameter("@InquireNo", v_para.ParaDescription["InquireNo",ParameterDirection.Input].DataType);
			aPmt[4].Direction = v_para.ParaDescription["InquireNo",ParameterDirection.Input].IoType;
			aPmt[4].Value = v_para.InquireNo;
			aPmt[5] = new SqlParameter("@InquireDate", v_para.ParaDescription["InquireDate",ParameterDirection.Input].DataType);
			aPmt[5].Direction = v_para.ParaDescription["InquireDate",ParameterDirection.Input].IoType;
			// Dates are strings and go through a blank-or-sentinel test. A value that is empty
			// after trimming, or that contains the literal checked here anywhere, is sent as
			// DBNull. IndexOf is a substring test, so a trailing time part still matches. Any
			// other value is sent as the original, untrimmed string. For example, a value of three
			// spaces trims to empty and becomes DBNull. A null date property makes Trim throw
			// before the try block below, so it surfaces as an exception, not as a failed result.
			if (v_para.InquireDate.Trim() == "" || v_para.InquireDate.Trim().IndexOf("1900-01-01") != -1)
            {
                aPmt[5].Value = System.DBNull.Value;
            }
            else
            {
                aPmt[5].Value = v_para.InquireDate;
            }
            // UsefulLife is passed as is, with none of the empty-string handling the date fields
            // get.
            aPmt[6] = new SqlParameter("@UsefulLife",v_para.ParaDescription["UsefulLife", ParameterDirection.Input].DataType);
            aPmt[6].Direction = v_para.ParaDescription["UsefulLife", ParameterDirection.Input].IoType;
            aPmt[6].Value = v_para.UsefulLife;
            aPmt[7] = new SqlParameter("@UselifeDate",v_para.ParaDescription["UselifeDate", ParameterDirection.Input].DataType);
            aPmt[7].Direction = v_para.ParaDescription["UselifeDate", ParameterDirection.Input].IoType;
            // UselifeDate uses the same blank-or-sentinel test as InquireDate, placed at index 7.
            if (v_para.UselifeDate.Trim() == "" || v_para.UselifeDate.Trim().IndexOf("1900-01-01") != -1)
            {
                aPmt[7].Value = System.DBNull.Value;
            }
            else
            {
                aPmt[7].Value = v_para.UselifeDate;
            }
            // The plain fields from CompanyID to OpName are copied straight from v_para. Their
            // handling of empty strings or defaults is left to the procedure.
            aPmt[8] = new SqlParameter("@CompanyID",v_para.ParaDescription["CompanyID", ParameterDirection.Input].DataType);
            aPmt[8].Direction = v_para.ParaDescription["CompanyID", ParameterDirection.Input].IoType;
			aPmt[8].Value = v_para.CompanyID;
            aPmt[9] = new SqlParameter("@InquireItem",v_para.ParaDescription["InquireItem", ParameterDirection.Input].DataType);
            aPmt[9].Direction = v_para.ParaDescription["InquireItem", ParameterDirection.Input].IoType;
			aPmt[9].Value = v_para.InquireItem;
            aPmt[10] = new SqlParameter("@MoneyKind",v_para.ParaDescription["MoneyKind", ParameterDirection.Input].DataType);
            aPmt[10].Direction = v_para.ParaDescription["MoneyKind", ParameterDirection.Input].IoType;
			aPmt[10].Value = v_para.MoneyKind;
            aPmt[11] = new SqlParameter("@DefaultScheme",v_para.ParaDescription["DefaultScheme", ParameterDirection.Input].DataType);
            aPmt[11].Direction = v_para.ParaDescription["DefaultScheme", ParameterDirection.Input].IoType;
			aPmt[11].Value = v_para.DefaultScheme;
            aPmt[12] = new SqlParameter("@CustID",v_para.ParaDescription["CustID", ParameterDirection.Input].DataType);
            aPmt[12].Direction = v_para.ParaDescription["CustID", ParameterDirection.Input].IoType;
			aPmt[12].Value = v_para.CustID;
            aPmt[13] = new SqlParameter("@ListID",v_para.ParaDescription["ListID", ParameterDirection.Input].DataType);
            aPmt[13].Direction = v_para.ParaDescription["ListID", ParameterDirection.Input].IoType;
			aPmt[13].Value = v_para.ListID;
            aPmt[14] = new SqlParameter("@OpCode",v_para.ParaDescription["OpCode", ParameterDirection.Input].DataType);
            aPmt[14].Direction = v_para.ParaDescription["OpCode", ParameterDirection.Input].IoType;
			aPmt[14].Value = v_para.OpCode;
            aPmt[15] = new SqlParameter("@OpName",v_para.ParaDescription["OpName", ParameterDirection.Input].DataType);
            aPmt[15].Direction = v_para.ParaDescription["OpName", ParameterDirection.Input].IoType;
			aPmt[15].Value = v_para.OpName;
            aPmt[16] = new SqlParameter("@CreateTime",v_para.ParaDescription["CreateTime", ParameterDirection.Input].DataType);
            aPmt[16].Direction = v_para.ParaDescription["CreateTime", ParameterDirection.Input].IoType;
			// CreateTime and EditTime, at indices 16 and 17, use the same test, so a caller that
			// leaves them blank sends NULL for both.
			if (v_para.CreateTime.Trim() == "" || v_para.CreateTime.Trim().IndexOf("1900-01-01") != -1)
            {
                aPmt[16].Value = System.DBNull.Value;
            }
            else
            {
                aPmt[16].Value = v_para.CreateTime;
            }
            aPmt[17] = new SqlParameter("@EditTime",v_para.ParaDescription["EditTime", ParameterDirection.Input].DataType);
            aPmt[17].Direction = v_para.ParaDescription["EditTime", ParameterDirection.Input].IoType;
			if (v_para.EditTime.Trim() == "" || v_para.EditTime.Trim().IndexOf("1900-01-01") != -1)
            {
                aPmt[17].Value = System.DBNull.Value;
            }
            else
            {
                aPmt[17].Value = v_para.EditTime;
            }
            // RMBRate and USDRate pass through unchanged. This method does no conversion or range
            // check on them.
            aPmt[18] = new SqlParameter("@RMBRate",v_para.ParaDescription["RMBRate", ParameterDirection.Input].DataType);
            aPmt[18].Direction = v_para.ParaDescription["RMBRate", ParameterDirection.Input].IoType;
			aPmt[18].Value = v_para.RMBRate;
            aPmt[19] = new SqlParameter("@USDRate",v_para.ParaDescription["USDRate", ParameterDirection.Input].DataType);
            aPmt[19].Direction = v_para.ParaDescription["USDRate", ParameterDirection.Input].IoType;
			aPmt[19].Value = v_para.USDRate;
            aPmt[20] = new SqlParameter("@IsDisabled",v_para.ParaDescription["IsDisabled", ParameterDirection.Input].DataType);
            aPmt[20].Direction = v_para.ParaDescription["IsDisabled", ParameterDirection.Input].IoType;
			aPmt[20].Value = v_para.IsDisabled;
            // CustName, ApproveStatus and ExecStatus are described under the ReturnValue key and
            // given no Value. Their direction comes only from that entry's IoType, and nothing
            // from v_para goes into them.
            aPmt[21] = new SqlParameter("@CustName",v_para.ParaDescription["CustName", ParameterDirection.ReturnValue].DataType);
            aPmt[21].Direction = v_para.ParaDescription["CustName", ParameterDirection.ReturnValue].IoType;
            aPmt[22] = new SqlParameter("@ApproveStatus",v_para.ParaDescription["ApproveStatus", ParameterDirection.ReturnValue].DataType);
            aPmt[22].Direction = v_para.ParaDescription["ApproveStatus", ParameterDirection.ReturnValue].IoType;
            aPmt[23] = new SqlParameter("@ExecStatus",v_para.ParaDescription["ExecStatus", ParameterDirection.ReturnValue].DataType);
            aPmt[23].Direction = v_para.ParaDescription["ExecStatus", ParameterDirection.ReturnValue].IoType;
            // Input values resume at IsAutoNo, index 24, after the three value-less entries.
            aPmt[24] = new SqlParameter("@IsAutoNo",v_para.ParaDescription["IsAutoNo", ParameterDirection.Input].DataType);
            aPmt[24].Direction = v_para.ParaDescription["IsAutoNo", ParameterDirection.Input].IoType;
			aPmt[24].Value = v_para.IsAutoNo;
            aPmt[25] = new SqlParameter("@FileStatus",v_para.ParaDescription["FileStatus", ParameterDirection.Input].DataType);
            aPmt[25].Direction = v_para.ParaDescription["FileStatus", ParameterDirection.Input].IoType;
			aPmt[25].Value = v_para.FileStatus;
            aPmt[26] = new SqlParameter("@InquireType",v_para.ParaDescription["InquireType", ParameterDirection.Input].DataType);
            aPmt[26].Direction = v_para.ParaDescription["InquireType", ParameterDirection.Input].IoType;
			aPmt[26].Value = v_para.InquireType;
            aPmt[27] = new SqlParameter("@Status",v_para.ParaDescription["Status", ParameterDirection.Input].DataType);
            aPmt[27].Direction = v_para.ParaDescription["Status", ParameterDirection.Input].IoType;
			aPmt[27].Value = v_para.Status;
            // @__InquireNo uses the InputOutput key like @ID, while @InquireNo at index 4 is plain
            // Input. Both names are sent, each filled from its own property.
            aPmt[28] = new SqlParameter("@__InquireNo",v_para.ParaDescription["__InquireNo", ParameterDirection.InputOutput].DataType);
            aPmt[28].Direction = v_para.ParaDescription["__InquireNo", ParameterDirection.InputOutput].IoType;
			aPmt[28].Value = v_para.__InquireNo;
			
			// AddNew path: the query accessor returns a DataTable and also fills htInfo through
			// the ref argument.
			if (isNew == true)
			{
				try
				{
					// 30 is the 29 built parameters plus the return slot. CopyTo(aNewPmt, 1)
					// writes aPmt[0] to index 1, so every built parameter moves up one place and
					// index 0 is left for @tradesysreturn.
					aNewPmt = new SqlParameter[30];					
					if(aPmt.Length>0)
					{	
						aPmt.CopyTo(aNewPmt, 1);
					}
					// An Int parameter with ReturnValue direction receives the integer a stored
					// procedure returns through RETURN. It sits at index 0 in both branches.
					aNewPmt[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
					aNewPmt[0].Direction = ParameterDirection.ReturnValue;

					// Passing v_transaction keeps the procedure inside the caller's unit of work,
					// so a later rollback also undoes this insert.
					dtTmp = CSqlServerDataQueryAcess.Instance().Run("FTSP_100003",  aNewPmt, v_connection, v_transaction, ref htInfo);
                }
				catch (Exception ex)
				{
					// Any exception from the accessor or the database becomes a failed result.
					// Only its Message is kept, so the caller gets neither the stack trace nor any
					// inner exception.
					success = false;
					errMsg = ex.Message;
				}
			}
			else
			{
				// Edit path, for every EditMode other than AddNew: the same 30-entry layout is
				// built, but the edit accessor returns only a Hashtable, so dtTmp stays the empty
				// table created at the top.
				SqlParameter[] aUpdatePmt = new SqlParameter[30];
				if(aPmt.Length>0)
				{	
					aPmt.CopyTo(aUpdatePmt, 1);
				}
				aUpdatePmt[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
				aUpdatePmt[0].Direction = ParameterDirection.ReturnValue;
				try
				{
					// htInfo is replaced by the accessor's return value. If the call throws, it
					// keeps the empty Hashtable created at the top.
					htInfo = CSqlServerDataEditAcess.Instance().Run("FTSP_100003", aUpdatePmt, v_connection, v_transaction);
				}
				catch (Exception ex)
				{
					success = false;
					errMsg = ex.Message;
				}
			}
			// The result is built first so its IsSuccess can drive the rollback. On success the
			// transaction is left untouched for its owner to commit.
			CRunReturn rtn = new CRunReturn(success, errMsg, dtTmp, htInfo);
			// No rollback is tried when the caller passed no transaction.
			// SqlTransaction.Connection is null once the transaction has been committed or rolled
			// back, so the inner check skips a rollback on a transaction that is already finished.
			if(!rtn.IsSuccess && v_transaction!=null)
			{
				if(v_transaction.Connection!=null)
				{
					// This rollback undoes everything in the transaction, including work the
					// caller did before this call. The one-argument overload relies on it and
					// simply skips Commit.
					v_transaction.Rollback();
				}
				
			}
			return rtn;
		}

		/// <summary>
		/// Same open, begin, delegate and commit sequence for CPara_100005. If Open or
		/// BeginTransaction throws, the exception leaves the method and no CRunReturn is produced.
		/// </summary>
		public CRunReturn Run(CPara_100005 v_para)
		{
			using (SqlConnection conn = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
			{
				conn.Open();
				SqlTransaction tran = conn.BeginTransaction();

                CRunReturn rtn = Run(v_para, conn, tran);

				if (rtn.IsSuccess)
				{
					tran.Commit();
				}

				return rtn;
			}
		}
		/// <summary>
		/// Saves a record through FTSP_100005 with 38 built parameters plus the return slot. Only
		/// ID uses the InputOutput key; no entry is described under ReturnValue, and every later
		/// field is an Input value. Only CreateTime and EditTime go through the blank-or-sentinel
		/// date test.
		/// </summary>
		public CRunReturn Run(CPara_100005 v_para, SqlConnection v_connection, SqlTransaction v_transaction)
		{
			bool isNew = false;
			DataTable dtTmp = new DataTable();
			Hashtable htInfo = new Hashtable();

			bool success = true;
			string errMsg = "";

			SqlParameter[] aNewPmt;

			if (v_para.EditMode == EditMode.AddNew)
			{
				isNew = true;
			}
			// 38 slots, indices 0 to 37. The 39-entry arrays below must stay exactly one larger,
			// or CopyTo at offset 1 throws ArgumentException for lack of room.
			SqlParameter[] aPmt = new SqlParameter[38];
           
			aPmt[0] = new SqlParameter("@EditMode", v_para.ParaDescription["EditMode",ParameterDirection.Input].DataType);
			aPmt[0].Direction = v_para.ParaDescription["EditMode",ParameterDirection.Input].IoType;
			aPmt[0].Value = v_para.EditMode;
			aPmt[1] = new SqlParameter("@ID", v_para.ParaDescription["ID",ParameterDirection.InputOutput].DataType);
			aPmt[1].Direction = v_para.ParaDescription["ID",ParameterDirection.InputOutput].IoType;
			aPmt[1].Value =v_para.ID;
			aPmt[2] = new SqlParameter("@InquireID", v_para.ParaDescription["InquireID",ParameterDirection.Input].DataType);
			aPmt[2].Direction = v_para.ParaDescription["InquireID",ParameterDirection.Input].IoType;
			aPmt[2].Value = v_para.InquireID;
			aPmt[3] = new SqlParameter("@SaleDetailID", v_para.ParaDescription["SaleDetailID",ParameterDirection.Input].DataType);
			aPmt[3].Direction = v_para.ParaDescription["SaleDetailID",ParameterDirection.Input].IoType;
			aPmt[3].Value = v_para.SaleDetailID;
			aPmt[4] = new SqlParameter("@ProductID", v_para.ParaDescription["ProductID",ParameterDirection.Input].DataType);
			aPmt[4].Direction = v_para.ParaDescription["ProductID",ParameterDirection.Input].IoType;
			aPmt[4].Value = v_para.ProductID;
			//spec id
			aPmt[5] = new SqlParameter("@SpecID", v_para.ParaDescription["SpecID",ParameterDirection.Input].DataType);
			aPmt[5].Direction = v_para.ParaDescription["SpecID",ParameterDirection.Input].IoType;
			//spec_id
			aPmt[5].Value = v_para.SpecID;
			aPmt[6] = new SqlParameter("@BarCode", v_para.ParaDescription["BarCode",ParameterDirection.Input].DataType);
			aPmt[6].Direction = v_para.ParaDescription["BarCode",ParameterDirection.Input].IoType;
			// Product and goods text fields up to SchemeID are copied from v_para without trimming
			// or null replacement.
			aPmt[6].Value = v_para.BarCode;
			aPmt[7] = new SqlParameter("@GoodsCode", v_para.ParaDescription["GoodsCode",ParameterDirection.Input].DataType);
			aPmt[7].Direction = v_para.ParaDescription["GoodsCode",ParameterDirection.Input].IoType;
			aPmt[7].Value = v_para.GoodsCode;
			aPmt[8] = new SqlParameter("@CustGoodsCode", v_para.ParaDescription["CustGoodsCode",ParameterDirection.Input].DataType);
			aPmt[8].Direction = v_para.ParaDescription["CustGoodsCode",ParameterDirection.Input].IoType;
			aPmt[8].Value = v_para.CustGoodsCode;
			aPmt[9] = new SqlParameter("@GoodsCName", v_para.ParaDescription["GoodsCName",ParameterDirection.Input].DataType);
			aPmt[9].Direction = v_para.ParaDescription["GoodsCName",ParameterDirection.Input].IoType;
			aPmt[9].Value = v_para.GoodsCName;
			aPmt[10] = new SqlParameter("@GoodsEName", v_para.ParaDescription["GoodsEName",ParameterDirection.Input].DataType);
			aPmt[10].Direction = v_para.ParaDescription["GoodsEName",ParameterDirection.Input].IoType;
			aPmt[10].Value = v_para.GoodsEName;
			aPmt[11] = new SqlParameter("@GoodsCDesc", v_para.ParaDescription["GoodsCDesc",ParameterDirection.Input].DataType);
			aPmt[11].Direction = v_para.ParaDescription["GoodsCDesc",ParameterDirection.Input].IoType;
			aPmt[11].Value = v_para.GoodsCDesc;
			aPmt[12] = new SqlParameter("@GoodsEDesc", v_para.ParaDescription["GoodsEDesc",ParameterDirection.Input].DataType);
			aPmt[12].Direction = v_para.ParaDescription["GoodsEDesc",ParameterDirection.Input].IoType;
			aPmt[12].Value = v_para.GoodsEDesc;
			aPmt[13] = new SqlParameter("@GoodsSpec", v_para.ParaDescription["GoodsSpec",ParameterDirection.Input].DataType);
			aPmt[13].Direction = v_para.ParaDescription["GoodsSpec",ParameterDirection.Input].IoType;
			aPmt[13].Value = v_para.GoodsSpec;
			aPmt[14] = new SqlParameter("@SpecNo", v_para.ParaDescription["SpecNo",ParameterDirection.Input].DataType);
			aPmt[14].Direction = v_para.ParaDescription["SpecNo",ParameterDirection.Input].IoType;
			aPmt[14].Value = v_para.SpecNo;
			aPmt[15] = new SqlParameter("@GoodsNum", v_para.ParaDescription["GoodsNum",ParameterDirection.Input].DataType);
			aPmt[15].Direction = v_para.ParaDescription["GoodsNum",ParameterDirection.Input].IoType;
			aPmt[15].Value = v_para.GoodsNum;
			aPmt[16] = new SqlParameter("@LeftNum", v_para.ParaDescription["LeftNum",ParameterDirection.Input].DataType);
			aPmt[16].Direction = v_para.ParaDescription["LeftNum",ParameterDirection.Input].IoType;
			aPmt[16].Value = v_para.LeftNum;
			aPmt[17] = new SqlParameter("@GoodsUnit", v_para.ParaDescription["GoodsUnit",ParameterDirection.Input].DataType);
			aPmt[17].Direction = v_para.ParaDescription["GoodsUnit",ParameterDirection.Input].IoType;
			aPmt[17].Value = v_para.GoodsUnit;
			aPmt[18] = new SqlParameter("@NumPerPiece", v_para.ParaDescription["NumPerPiece",ParameterDirection.Input].DataType);
			aPmt[18].Direction = v_para.ParaDescription["NumPerPiece",ParameterDirection.Input].IoType;
			aPmt[18].Value = v_para.NumPerPiece;
			aPmt[19] = new SqlParameter("@PieceNum", v_para.ParaDescription["PieceNum",ParameterDirection.Input].DataType);
			aPmt[19].Direction = v_para.ParaDescription["PieceNum",ParameterDirection.Input].IoType;
			aPmt[19].Value = v_para.PieceNum;
			aPmt[20] = new SqlParameter("@SchemeID", v_para.ParaDescription["SchemeID",ParameterDirection.Input].DataType);
			aPmt[20].Direction = v_para.ParaDescription["SchemeID",ParameterDirection.Input].IoType;
			aPmt[20].Value = v_para.SchemeID;
			aPmt[21] = new SqlParameter("@CreateTime", v_para.ParaDescription["CreateTime",ParameterDirection.Input].DataType);
			aPmt[21].Direction = v_para.ParaDescription["CreateTime",ParameterDirection.Input].IoType;
			// CreateTime sits at index 21 and EditTime at 22. Both become DBNull when blank after
			// trimming or when they contain the sentinel text.
			if (v_para.CreateTime.Trim() == "" || v_para.CreateTime.Trim().IndexOf("1900-01-01") != -1)
            {
                aPmt[21].Value = System.DBNull.Value;
            }
            else
            {
                aPmt[21].Value = v_para.CreateTime;
            }
            aPmt[22] = new SqlParameter("@EditTime", v_para.ParaDescription["EditTime",ParameterDirection.Input].DataType);
            aPmt[22].Direction = v_para.ParaDescription["EditTime",ParameterDirection.Input].IoType;
			if (v_para.EditTime.Trim() == "" || v_para.EditTime.Trim().IndexOf("1900-01-01") != -1)
            {
                aPmt[22].Value = System.DBNull.Value;
            }
            else
            {
                aPmt[22].Value = v_para.EditTime;
            }
            // Source, sort and outer-package fields pass through unchanged; only the two time
            // fields above are converted.
            aPmt[23] = new SqlParameter("@SourceType", v_para.ParaDescription["SourceType",ParameterDirection.Input].DataType);
            aPmt[23].Direction = v_para.ParaDescription["SourceType",ParameterDirection.Input].IoType;
			aPmt[23].Value = v_para.SourceType;
            aPmt[24] = new SqlParameter("@SourceID", v_para.ParaDescription["SourceID",ParameterDirection.Input].DataType);
            aPmt[24].Direction = v_para.ParaDescription["SourceID",ParameterDirection.Input].IoType;
			aPmt[24].Value = v_para.SourceID;
            aPmt[25] = new SqlParameter("@SortID", v_para.ParaDescription["SortID",ParameterDirection.Input].DataType);
            aPmt[25].Direction = v_para.ParaDescription["SortID",ParameterDirection.Input].IoType;
			aPmt[25].Value = v_para.SortID;
            aPmt[26] = new SqlParameter("@OuterPackageUnit", v_para.ParaDescription["OuterPackageUnit",ParameterDirection.Input].DataType);
            aPmt[26].Direction = v_para.ParaDescription["OuterPackageUnit",ParameterDirection.Input].IoType;
			aPmt[26].Value = v_para.OuterPackageUnit;
            aPmt[27] = new SqlParameter("@OuterLength", v_para.ParaDescription["OuterLength",ParameterDirection.Input].DataType);
            aPmt[27].Direction = v_para.ParaDescription["OuterLength",ParameterDirection.Input].IoType;
			aPmt[27].Value = v_para.OuterLength;
            aPmt[28] = new SqlParameter("@OuterWidth", v_para.ParaDescription["OuterWidth",ParameterDirection.Input].DataType);
            aPmt[28].Direction = v_para.ParaDescription["OuterWidth",ParameterDirection.Input].IoType;
			aPmt[28].Value = v_para.OuterWidth;
            aPmt[29] = new SqlParameter("@OuterHeight", v_para.ParaDescription["OuterHeight",ParameterDirection.Input].DataType);
            aPmt[29].Direction = v_para.ParaDescription["OuterHeight",ParameterDirection.Input].IoType;
			aPmt[29].Value = v_para.OuterHeight;
            aPmt[30] = new SqlParameter("@OuterPiece", v_para.ParaDescription["OuterPiece",ParameterDirection.Input].DataType);
            aPmt[30].Direction = v_para.ParaDescription["OuterPiece",ParameterDirection.Input].IoType;
			aPmt[30].Value = v_para.OuterPiece;
            aPmt[31] = new SqlParameter("@LineColor", v_para.ParaDescription["LineColor",ParameterDirection.Input].DataType);
            aPmt[31].Direction = v_para.ParaDescription["LineColor",ParameterDirection.Input].IoType;
			aPmt[31].Value = v_para.LineColor;
            // RecGuid, SpecGUID and SourceGUID are passed straight from v_para. Unlike the date
            // fields, an empty string here is not turned into DBNull.
            aPmt[32] = new SqlParameter("@RecGuid", v_para.ParaDescription["RecGuid",ParameterDirection.Input].DataType);
            aPmt[32].Direction = v_para.ParaDescription["RecGuid",ParameterDirection.Input].IoType;
			aPmt[32].Value = v_para.RecGuid;
            aPmt[33] = new SqlParameter("@bInquired", v_para.ParaDescription["bInquired",ParameterDirection.Input].DataType);
            aPmt[33].Direction = v_para.ParaDescription["bInquired",ParameterDirection.Input].IoType;
			aPmt[33].Value = v_para.bInquired;
            aPmt[34] = new SqlParameter("@SpecGUID", v_para.ParaDescription["SpecGUID",ParameterDirection.Input].DataType);
            aPmt[34].Direction = v_para.ParaDescription["SpecGUID",ParameterDirection.Input].IoType;
			aPmt[34].Value = v_para.SpecGUID;
            aPmt[35] = new SqlParameter("@SourceGUID", v_para.ParaDescription["SourceGUID",ParameterDirection.Input].DataType);
            aPmt[35].Direction = v_para.ParaDescription["SourceGUID",ParameterDirection.Input].IoType;
			aPmt[35].Value = v_para.SourceGUID;
            aPmt[36] = new SqlParameter("@ProductStatus", v_para.ParaDescription["ProductStatus",ParameterDirection.Input].DataType);
            aPmt[36].Direction = v_para.ParaDescription["ProductStatus",ParameterDirection.Input].IoType;
			aPmt[36].Value = v_para.ProductStatus;
            //报价ID
            aPmt[37] = new SqlParameter("@QuotedProductID", v_para.ParaDescription["QuotedProductID",ParameterDirection.Input].DataType);
            aPmt[37].Direction = v_para.ParaDescription["QuotedProductID",ParameterDirection.Input].IoType;
            //报价ID
			aPmt[37].Value = v_para.QuotedProductID;
			
			if (isNew == true)
			{
				try
				{
					// 39 is the 38 built parameters plus @tradesysreturn at index 0.
					aNewPmt = new SqlParameter[39];					
					if(aPmt.Length>0)
					{	
						aPmt.CopyTo(aNewPmt, 1);
					}
					aNewPmt[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
					aNewPmt[0].Direction = ParameterDirection.ReturnValue;

					// Because AddNew goes through the query accessor, any rows the procedure
					// selects come back in the CRunReturn's DataTable. An edit of the same record
					// returns only the Hashtable.
					dtTmp = CSqlServerDataQueryAcess.Instance().Run("FTSP_100005",  aNewPmt, v_connection, v_transaction, ref htInfo);
                }
				catch (Exception ex)
				{
					success = false;
					errMsg = ex.Message;
				}
			}
			else
			{
				// The edit array has the same size and layout as the AddNew one; the two branches
				// differ only in the accessor called and in which result objects get filled.
				SqlParameter[] aUpdatePmt = new SqlParameter[39];
				if(aPmt.Length>0)
				{	
					aPmt.CopyTo(aUpdatePmt, 1);
				}
				aUpdatePmt[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
				aUpdatePmt[0].Direction = ParameterDirection.ReturnValue;
				try
				{
					// The procedure name is the same in both branches, so FTSP_100005 itself must
					// act on the EditMode value sent at index 1.
					htInfo = CSqlServerDataEditAcess.Instance().Run("FTSP_100005", aUpdatePmt, v_connection, v_transaction);
				}
				catch (Exception ex)
				{
					success = false;
					errMsg = ex.Message;
				}
			}
			// On a caught failure errMsg is the exception message and dtTmp and htInfo are
			// whatever they held when the throw happened.
			CRunReturn rtn = new CRunReturn(success, errMsg, dtTmp, htInfo);
			if(!rtn.IsSuccess && v_transaction!=null)
			{
				if(v_transaction.Connection!=null)
				{
					// After this rollback the transaction's Connection turns null, so a caller
					// that checks it the same way will not roll back a second time.
					v_transaction.Rollback();
				}
				
			}
			return rtn;
		}

		/// <summary>
		/// Same wrapper for CPara_100006. CEnvironment.Instance().CurrentConnectionStr is read on
		/// every call, so a change to the current connection string takes effect on the next save.
		/// </summary>
		public CRunReturn Run(CPara_100006 v_para)
		{
			using (SqlConnection conn = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
			{
				conn.Open();
				SqlTransaction tran = conn.BeginTransaction();

                CRunReturn rtn = Run(v_para, conn, tran);

				if (rtn.IsSuccess)
				{
					tran.Commit();
				}

				return rtn;
			}
		}
		/// <summary>
		/// Saves a record through FTSP_100006 with 14 built parameters plus the return slot.
		/// ParentID and InquireID place the row under other records. ReturnDate is the only field
		/// given the blank-or-sentinel date test.
		/// </summary>
		public CRunReturn Run(CPara_100006 v_para, SqlConnection v_connection, SqlTransaction v_transaction)
		{
			bool isNew = false;
			DataTable dtTmp = new DataTable();
			Hashtable htInfo = new Hashtable();

			bool success = true;
			string errMsg = "";

			SqlParameter[] aNewPmt;

			if (v_para.EditMode == EditMode.AddNew)
			{
				isNew = true;
			}
			// 14 slots, indices 0 to 13; the call arrays hold 15.
			SqlParameter[] aPmt = new SqlParameter[14];
           
			aPmt[0] = new SqlParameter("@EditMode", v_para.ParaDescription["EditMode",ParameterDirection.Input].DataType);
			aPmt[0].Direction = v_para.ParaDescription["EditMode",ParameterDirection.Input].IoType;
			aPmt[0].Value = v_para.EditMode;
			aPmt[1] = new SqlParameter("@ID", v_para.ParaDescription["ID",ParameterDirection.InputOutput].DataType);
			aPmt[1].Direction = v_para.ParaDescription["ID",ParameterDirection.InputOutput].IoType;
			aPmt[1].Value =v_para.ID;
			aPmt[2] = new SqlParameter("@ParentID", v_para.ParaDescription["ParentID",ParameterDirection.Input].DataType);
			aPmt[2].Direction = v_para.ParaDescription["ParentID",ParameterDirection.Input].IoType;
			aPmt[2].Value = v_para.ParentID;
			aPmt[3] = new SqlParameter("@InquireID", v_para.ParaDescription["InquireID",ParameterDirection.Input].DataType);
			aPmt[3].Direction = v_para.ParaDescription["InquireID",ParameterDirection.Input].IoType;
			aPmt[3].Value = v_para.InquireID;
			aPmt[4] = new SqlParameter("@ProviderID", v_para.ParaDescription["ProviderID",ParameterDirection.Input].DataType);
			aPmt[4].Direction = v_para.ParaDescription["ProviderID",ParameterDirection.Input].IoType;
			aPmt[4].Value = v_para.ProviderID;
			aPmt[5] = new SqlParameter("@ProviderName", v_para.ParaDescription["ProviderName",ParameterDirection.Input].DataType);
			aPmt[5].Direction = v_para.ParaDescription["ProviderName",ParameterDirection.Input].IoType;
			aPmt[5].Value = v_para.ProviderName;
			aPmt[6] = new SqlParameter("@ProviderAddress", v_para.ParaDescription["ProviderAddress",ParameterDirection.Input].DataType);
			aPmt[6].Direction = v_para.ParaDescription["ProviderAddress",ParameterDirection.Input].IoType;
			aPmt[6].Value = v_para.ProviderAddress;
			aPmt[7] = new SqlParameter("@ReturnDate", v_para.ParaDescription["ReturnDate",ParameterDirection.Input].DataType);
			aPmt[7].Direction = v_para.ParaDescription["ReturnDate",ParameterDirection.Input].IoType;
			// ReturnDate at index 7: blank after trimming, or containing the sentinel text,
			// becomes DBNull; anything else goes through untrimmed.
			if (v_para.ReturnDate.Trim() == "" || v_para.ReturnDate.Trim().IndexOf("1900-01-01") != -1)
            {
                aPmt[7].Value = System.DBNull.Value;
            }
            else
            {
                aPmt[7].Value = v_para.ReturnDate;
            }
            // The contact fields from Linker to hasBack are copied as they are, with no validation
            // or trimming here.
            aPmt[8] = new SqlParameter("@Linker", v_para.ParaDescription["Linker",ParameterDirection.Input].DataType);
            aPmt[8].Direction = v_para.ParaDescription["Linker",ParameterDirection.Input].IoType;
			aPmt[8].Value = v_para.Linker;
            aPmt[9] = new SqlParameter("@Fax", v_para.ParaDescription["Fax",ParameterDirection.Input].DataType);
            aPmt[9].Direction = v_para.ParaDescription["Fax",ParameterDirection.Input].IoType;
			aPmt[9].Value = v_para.Fax;
            aPmt[10] = new SqlParameter("@Email", v_para.ParaDescription["Email",ParameterDirection.Input].DataType);
            aPmt[10].Direction = v_para.ParaDescription["Email",ParameterDirection.Input].IoType;
			aPmt[10].Value = v_para.Email;
            aPmt[11] = new SqlParameter("@TelNo", v_para.ParaDescription["TelNo",ParameterDirection.Input].DataType);
            aPmt[11].Direction = v_para.ParaDescription["TelNo",ParameterDirection.Input].IoType;
			aPmt[11].Value = v_para.TelNo;
            aPmt[12] = new SqlParameter("@CustItem", v_para.ParaDescription["CustItem",ParameterDirection.Input].DataType);
            aPmt[12].Direction = v_para.ParaDescription["CustItem",ParameterDirection.Input].IoType;
			aPmt[12].Value = v_para.CustItem;
            aPmt[13] = new SqlParameter("@hasBack", v_para.ParaDescription["hasBack",ParameterDirection.Input].DataType);
            aPmt[13].Direction = v_para.ParaDescription["hasBack",ParameterDirection.Input].IoType;
			aPmt[13].Value = v_para.hasBack;
			
			if (isNew == true)
			{
				try
				{
					// 15 is the 14 built parameters plus the return slot at index 0, with aPmt
					// shifted to indices 1 to 14.
					aNewPmt = new SqlParameter[15];					
					if(aPmt.Length>0)
					{	
						aPmt.CopyTo(aNewPmt, 1);
					}
					aNewPmt[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
					aNewPmt[0].Direction = ParameterDirection.ReturnValue;

					// v_connection must be open and own v_transaction. The wrapper above
					// guarantees both; a direct caller must do the same.
					dtTmp = CSqlServerDataQueryAcess.Instance().Run("FTSP_100006",  aNewPmt, v_connection, v_transaction, ref htInfo);
                }
				catch (Exception ex)
				{
					success = false;
					errMsg = ex.Message;
				}
			}
			else
			{
				SqlParameter[] aUpdatePmt = new SqlParameter[15];
				if(aPmt.Length>0)
				{	
					aPmt.CopyTo(aUpdatePmt, 1);
				}
				aUpdatePmt[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
				aUpdatePmt[0].Direction = ParameterDirection.ReturnValue;
				try
				{
					// On an edit the procedure's result reaches the caller only through the
					// Hashtable returned here.
					htInfo = CSqlServerDataEditAcess.Instance().Run("FTSP_100006", aUpdatePmt, v_connection, v_transaction);
				}
				catch (Exception ex)
				{
					success = false;
					errMsg = ex.Message;
				}
			}
			CRunReturn rtn = new CRunReturn(success, errMsg, dtTmp, htInfo);
			if(!rtn.IsSuccess && v_transaction!=null)
			{
				if(v_transaction.Connection!=null)
				{
					// A rollback here also discards any earlier work a caller did on the same
					// transaction.
					v_transaction.Rollback();
				}
				
			}
			return rtn;
		}

		/// <summary>
		/// Same wrapper for CPara_100007. The returned CRunReturn leaves the using block, and its
		/// DataTable and Hashtable stay usable after the connection is disposed.
		/// </summary>
		public CRunReturn Run(CPara_100007 v_para)
		{
			using (SqlConnection conn = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
			{
				conn.Open();
				SqlTransaction tran = conn.BeginTransaction();

                CRunReturn rtn = Run(v_para, conn, tran);

				if (rtn.IsSuccess)
				{
					tran.Commit();
				}

				return rtn;
			}
		}
		/// <summary>
		/// Saves a record through FTSP_100007 with 54 built parameters plus the return slot, the
		/// largest array in this class. Indices 21 to 28 are described under the ReturnValue key
		/// and carry no value. Every other field after ID is an Input value, and no field here goes
		/// through the date test.
		/// </summary>
		public CRunReturn Run(CPara_100007 v_para, SqlConnection v_connection, SqlTransaction v_transaction)
		{
			bool isNew = false;
			DataTable dtTmp = new DataTable();
			Hashtable htInfo = new Hashtable();

			bool success = true;
			string errMsg = "";

			SqlParameter[] aNewPmt;

			if (v_para.EditMode == EditMode.AddNew)
			{
				isNew = true;
			}
			// 54 slots, indices 0 to 53. Keep this in step with the 55-entry arrays below when
			// adding or removing a field.
			SqlParameter[] aPmt = new SqlParameter[54];
           
			aPmt[0] = new SqlParameter("@EditMode", v_para.ParaDescription["EditMode",ParameterDirection.Input].DataType);
			aPmt[0].Direction = v_para.ParaDescription["EditMode",ParameterDirection.Input].IoType;
			aPmt[0].Value = v_para.EditMode;
			aPmt[1] = new SqlParameter("@ID", v_para.ParaDescription["ID",ParameterDirection.InputOutput].DataType);
			aPmt[1].Direction = v_para.ParaDescription["ID",ParameterDirection.InputOutput].IoType;
			aPmt[1].Value =v_para.ID;
			// InquireRtnID and InquireID both come first, before the product keys, and are sent as
			// given.
			aPmt[2] = new SqlParameter("@InquireRtnID", v_para.ParaDescription["InquireRtnID",ParameterDirection.Input].DataType);
			aPmt[2].Direction = v_para.ParaDescription["InquireRtnID",ParameterDirection.Input].IoType;
			aPmt[2].Value = v_para.InquireRtnID;
			aPmt[3] = new SqlParameter("@InquireID", v_para.ParaDescription["InquireID",ParameterDirection.Input].DataType);
			aPmt[3].Direction = v_para.ParaDescription["InquireID",ParameterDirection.Input].IoType;
			aPmt[3].Value = v_para.InquireID;
			//InquireProductID
			aPmt[4] = new SqlParameter("@InquireProductID", v_para.ParaDescription["InquireProductID",ParameterDirection.Input].DataType);
			aPmt[4].Direction = v_para.ParaDescription["InquireProductID",ParameterDirection.Input].IoType;
			//InquireProductID
			aPmt[4].Value = v_para.InquireProductID;
			aPmt[5] = new SqlParameter("@productID", v_para.ParaDescription["productID",ParameterDirection.Input].DataType);
			aPmt[5].Direction = v_para.ParaDescription["productID",ParameterDirection.Input].IoType;
			aPmt[5].Value = v_para.productID;
			//spec id
			aPmt[6] = new SqlParameter("@SpecID", v_para.ParaDescription["SpecID",ParameterDirection.Input].DataType);
			aPmt[6].Direction = v_para.ParaDescription["SpecID",ParameterDirection.Input].IoType;
			//spec_id
			aPmt[6].Value = v_para.SpecID;
			aPmt[7] = new SqlParameter("@PriceType", v_para.ParaDescription["PriceType",ParameterDirection.Input].DataType);
			aPmt[7].Direction = v_para.ParaDescription["PriceType",ParameterDirection.Input].IoType;
			aPmt[7].Value = v_para.PriceType;
			aPmt[8] = new SqlParameter("@MoneyType", v_para.ParaDescription["MoneyType",ParameterDirection.Input].DataType);
			aPmt[8].Direction = v_para.ParaDescription["MoneyType",ParameterDirection.Input].IoType;
			aPmt[8].Value = v_para.MoneyType;
			aPmt[9] = new SqlParameter("@Memo", v_para.ParaDescription["Memo",ParameterDirection.Input].DataType);
			aPmt[9].Direction = v_para.ParaDescription["Memo",ParameterDirection.Input].IoType;
			aPmt[9].Value = v_para.Memo;
			aPmt[10] = new SqlParameter("@MinOrderQty", v_para.ParaDescription["MinOrderQty",ParameterDirection.Input].DataType);
			aPmt[10].Direction = v_para.ParaDescription["MinOrderQty",ParameterDirection.Input].IoType;
			aPmt[10].Value = v_para.MinOrderQty;
			aPmt[11] = new SqlParameter("@ProviderPrice", v_para.ParaDescription["ProviderPrice",ParameterDirection.Input].DataType);
			aPmt[11].Direction = v_para.ParaDescription["ProviderPrice",ParameterDirection.Input].IoType;
			aPmt[11].Value = v_para.ProviderPrice;
			aPmt[12] = new SqlParameter("@CheckMoneyType", v_para.ParaDescription["CheckMoneyType",ParameterDirection.Input].DataType);
			aPmt[12].Direction = v_para.ParaDescription["CheckMoneyType",ParameterDirection.Input].IoType;
			aPmt[12].Value = v_para.CheckMoneyType;
			//确认价
			aPmt[13] = new SqlParameter("@CheckPrice", v_para.ParaDescription["CheckPrice",ParameterDirection.Input].DataType);
			aPmt[13].Direction = v_para.ParaDescription["CheckPrice",ParameterDirection.Input].IoType;
			//确认价
			aPmt[13].Value = v_para.CheckPrice;
			aPmt[14] = new SqlParameter("@SortID", v_para.ParaDescription["SortID",ParameterDirection.Input].DataType);
			aPmt[14].Direction = v_para.ParaDescription["SortID",ParameterDirection.Input].IoType;
			aPmt[14].Value = v_para.SortID;
			aPmt[15] = new SqlParameter("@OuterPackageUnit", v_para.ParaDescription["OuterPackageUnit",ParameterDirection.Input].DataType);
			aPmt[15].Direction = v_para.ParaDescription["OuterPackageUnit",ParameterDirection.Input].IoType;
			aPmt[15].Value = v_para.OuterPackageUnit;
			aPmt[16] = new SqlParameter("@OuterLength", v_para.ParaDescription["OuterLength",ParameterDirection.Input].DataType);
			aPmt[16].Direction = v_para.ParaDescription["OuterLength",ParameterDirection.Input].IoType;
			aPmt[16].Value = v_para.OuterLength;
			aPmt[17] = new SqlParameter("@OuterWidth", v_para.ParaDescription["OuterWidth",ParameterDirection.Input].DataType);
			aPmt[17].Direction = v_para.ParaDescription["OuterWidth",ParameterDirection.Input].IoType;
			aPmt[17].Value = v_para.OuterWidth;
			aPmt[18] = new SqlParameter("@OuterHeight", v_para.ParaDescription["OuterHeight",ParameterDirection.Input].DataType);
			aPmt[18].Direction = v_para.ParaDescription["OuterHeight",ParameterDirection.Input].IoType;
			aPmt[18].Value = v_para.OuterHeight;
			aPmt[19] = new SqlParameter("@OuterPiece", v_para.ParaDescription["OuterPiece",ParameterDirection.Input].DataType);
			aPmt[19].Direction = v_para.ParaDescription["OuterPiece",ParameterDirection.Input].IoType;
			aPmt[19].Value = v_para.OuterPiece;
			aPmt[20] = new SqlParameter("@ProviderID", v_para.ParaDescription["ProviderID",ParameterDirection.Input].DataType);
			aPmt[20].Direction = v_para.ParaDescription["ProviderID",ParameterDirection.Input].IoType;
			aPmt[20].Value = v_para.ProviderID;
			// ProviderName through CustItem, indices 21 to 28, are looked up under ReturnValue and
			// left without a Value. Their direction comes solely from each entry's IoType.
			aPmt[21] = new SqlParameter("@ProviderName", v_para.ParaDescription["ProviderName",ParameterDirection.ReturnValue].DataType);
			aPmt[21].Direction = v_para.ParaDescription["ProviderName",ParameterDirection.ReturnValue].IoType;
			aPmt[22] = new SqlParameter("@ProviderAddress", v_para.ParaDescription["ProviderAddress",ParameterDirection.ReturnValue].DataType);
			aPmt[22].Direction = v_para.ParaDescription["ProviderAddress",ParameterDirection.ReturnValue].IoType;
			// ReturnDate gets no blank-or-sentinel test here because no value is assigned to it,
			// unlike the saves for 100006 and 100020, where it is an input.
			aPmt[23] = new SqlParameter("@ReturnDate", v_para.ParaDescription["ReturnDate",ParameterDirection.ReturnValue].DataType);
			aPmt[23].Direction = v_para.ParaDescription["ReturnDate",ParameterDirection.ReturnValue].IoType;
			aPmt[24] = new SqlParameter("@Linker", v_para.ParaDescription["Linker",ParameterDirection.ReturnValue].DataType);
			aPmt[24].Direction = v_para.ParaDescription["Linker",ParameterDirection.ReturnValue].IoType;
			aPmt[25] = new SqlParameter("@Fax", v_para.ParaDescription["Fax",ParameterDirection.ReturnValue].DataType);
			aPmt[25].Direction = v_para.ParaDescription["Fax",ParameterDirection.ReturnValue].IoType;
			aPmt[26] = new SqlParameter("@Email", v_para.ParaDescription["Email",ParameterDirection.ReturnValue].DataType);
			aPmt[26].Direction = v_para.ParaDescription["Email",ParameterDirection.ReturnValue].IoType;
			aPmt[27] = new SqlParameter("@TelNo", v_para.ParaDescription["TelNo",ParameterDirection.ReturnValue].DataType);
			aPmt[27].Direction = v_para.ParaDescription["TelNo",ParameterDirection.ReturnValue].IoType;
			aPmt[28] = new SqlParameter("@CustItem", v_para.ParaDescription["CustItem",ParameterDirection.ReturnValue].DataType);
			aPmt[28].Direction = v_para.ParaDescription["CustItem",ParameterDirection.ReturnValue].IoType;
			// Input values resume at GoodsUnit, index 29, and continue to the end of the array.
			aPmt[29] = new SqlParameter("@GoodsUnit", v_para.ParaDescription["GoodsUnit",ParameterDirection.Input].DataType);
			aPmt[29].Direction = v_para.ParaDescription["GoodsUnit",ParameterDirection.Input].IoType;
			aPmt[29].Value = v_para.GoodsUnit;
			aPmt[30] = new SqlParameter("@GoodsCode", v_para.ParaDescription["GoodsCode",ParameterDirection.Input].DataType);
			aPmt[30].Direction = v_para.ParaDescription["GoodsCode",ParameterDirection.Input].IoType;
			aPmt[30].Value = v_para.GoodsCode;
			aPmt[31] = new SqlParameter("@CustGoodsCode", v_para.ParaDescription["CustGoodsCode",ParameterDirection.Input].DataType);
			aPmt[31].Direction = v_para.ParaDescription["CustGoodsCode",ParameterDirection.Input].IoType;
			aPmt[31].Value = v_para.CustGoodsCode;
			aPmt[32] = new SqlParameter("@GoodsCName", v_para.ParaDescription["GoodsCName",ParameterDirection.Input].DataType);
			aPmt[32].Direction = v_para.ParaDescription["GoodsCName",ParameterDirection.Input].IoType;
			aPmt[32].Value = v_para.GoodsCName;
			aPmt[33] = new SqlParameter("@GoodsEName", v_para.ParaDescription["GoodsEName",ParameterDirection.Input].DataType);
			aPmt[33].Direction = v_para.ParaDescription["GoodsEName",ParameterDirection.Input].IoType;
			aPmt[33].Value = v_para.GoodsEName;
			aPmt[34] = new SqlParameter("@GoodsCDesc", v_para.ParaDescription["GoodsCDesc",ParameterDirection.Input].DataType);
			aPmt[34].Direction = v_para.ParaDescription["GoodsCDesc",ParameterDirection.Input].IoType;
			aPmt[34].Value = v_para.GoodsCDesc;
			aPmt[35] = new SqlParameter("@GoodsEDesc", v_para.ParaDescription["GoodsEDesc",ParameterDirection.Input].DataType);
			aPmt[35].Direction = v_para.ParaDescription["GoodsEDesc",ParameterDirection.Input].IoType;
			aPmt[35].Value = v_para.GoodsEDesc;
			aPmt[36] = new SqlParameter("@GoodsSpec", v_para.ParaDescription["GoodsSpec",ParameterDirection.Input].DataType);
			aPmt[36].Direction = v_para.ParaDescription["GoodsSpec",ParameterDirection.Input].IoType;
			aPmt[36].Value = v_para.GoodsSpec;
			aPmt[37] = new SqlParameter("@SpecNo", v_para.ParaDescription["SpecNo",ParameterDirection.Input].DataType);
			aPmt[37].Direction = v_para.ParaDescription["SpecNo",ParameterDirection.Input].IoType;
			aPmt[37].Value = v_para.SpecNo;
			// ReturnApproveStatus, IsDefault, ListID and ApproveStatus are sent as plain inputs;
			// nothing is computed from them on the client.
			aPmt[38] = new SqlParameter("@ReturnApproveStatus", v_para.ParaDescription["ReturnApproveStatus",ParameterDirection.Input].DataType);
			aPmt[38].Direction = v_para.ParaDescription["ReturnApproveStatus",ParameterDirection.Input].IoType;
			aPmt[38].Value = v_para.ReturnApproveStatus;
			aPmt[39] = new SqlParameter("@IsDefault", v_para.ParaDescription["IsDefault",ParameterDirection.Input].DataType);
			aPmt[39].Direction = v_para.ParaDescription["IsDefault",ParameterDirection.Input].IoType;
			aPmt[39].Value = v_para.IsDefault;
			aPmt[40] = new SqlParameter("@ListID", v_para.ParaDescription["ListID",ParameterDirection.Input].DataType);
			aPmt[40].Direction = v_para.ParaDescription["ListID",ParameterDirection.Input].IoType;
			aPmt[40].Value = v_para.ListID;
			aPmt[41] = new SqlParameter("@ApproveStatus", v_para.ParaDescription["ApproveStatus",ParameterDirection.Input].DataType);
			aPmt[41].Direction = v_para.ParaDescription["ApproveStatus",ParameterDirection.Input].IoType;
			aPmt[41].Value = v_para.ApproveStatus;
			aPmt[42] = new SqlParameter("@SourceGUID", v_para.ParaDescription["SourceGUID",ParameterDirection.Input].DataType);
			aPmt[42].Direction = v_para.ParaDescription["SourceGUID",ParameterDirection.Input].IoType;
			aPmt[42].Value = v_para.SourceGUID;
			//RECGUID
			aPmt[43] = new SqlParameter("@RECGUID", v_para.ParaDescription["RECGUID",ParameterDirection.Input].DataType);
			aPmt[43].Direction = v_para.ParaDescription["RECGUID",ParameterDirection.Input].IoType;
			//RECGUID
			aPmt[43].Value = v_para.RECGUID;
			aPmt[44] = new SqlParameter("@SpecGuId", v_para.ParaDescription["SpecGuId",ParameterDirection.Input].DataType);
			aPmt[44].Direction = v_para.ParaDescription["SpecGuId",ParameterDirection.Input].IoType;
			aPmt[44].Value = v_para.SpecGuId;
			aPmt[45] = new SqlParameter("@BackMemo", v_para.ParaDescription["BackMemo",ParameterDirection.Input].DataType);
			aPmt[45].Direction = v_para.ParaDescription["BackMemo",ParameterDirection.Input].IoType;
			aPmt[45].Value = v_para.BackMemo;
			aPmt[46] = new SqlParameter("@GoodsSpecNo", v_para.ParaDescription["GoodsSpecNo",ParameterDirection.Input].DataType);
			aPmt[46].Direction = v_para.ParaDescription["GoodsSpecNo",ParameterDirection.Input].IoType;
			aPmt[46].Value = v_para.GoodsSpecNo;
			aPmt[47] = new SqlParameter("@ProviderUnit", v_para.ParaDescription["ProviderUnit",ParameterDirection.Input].DataType);
			aPmt[47].Direction = v_para.ParaDescription["ProviderUnit",ParameterDirection.Input].IoType;
			aPmt[47].Value = v_para.ProviderUnit;
			//产品状态
			aPmt[48] = new SqlParameter("@ProductStatus", v_para.ParaDescription["ProductStatus",ParameterDirection.Input].DataType);
			aPmt[48].Direction = v_para.ParaDescription["ProductStatus",ParameterDirection.Input].IoType;
			//产品状态
			aPmt[48].Value = v_para.ProductStatus;
			//报价ID
			aPmt[49] = new SqlParameter("@QuotedProductID", v_para.ParaDescription["QuotedProductID",ParameterDirection.Input].DataType);
			aPmt[49].Direction = v_para.ParaDescription["QuotedProductID",ParameterDirection.Input].IoType;
			//报价ID
			aPmt[49].Value = v_para.QuotedProductID;
			//合同ID
			aPmt[50] = new SqlParameter("@ContractID", v_para.ParaDescription["ContractID",ParameterDirection.Input].DataType);
			aPmt[50].Direction = v_para.ParaDescription["ContractID",ParameterDirection.Input].IoType;
			//合同ID
			aPmt[50].Value = v_para.ContractID;
			//合同产品ID
			aPmt[51] = new SqlParameter("@ContractProductID", v_para.ParaDescription["ContractProductID",ParameterDirection.Input].DataType);
			aPmt[51].Direction = v_para.ParaDescription["ContractProductID",ParameterDirection.Input].IoType;
			//合同产品ID
			aPmt[51].Value = v_para.ContractProductID;
			//条码
			aPmt[52] = new SqlParameter("@BarCode", v_para.ParaDescription["BarCode",ParameterDirection.Input].DataType);
			aPmt[52].Direction = v_para.ParaDescription["BarCode",ParameterDirection.Input].IoType;
			//条码
			aPmt[52].Value = v_para.BarCode;
			//原货号
			aPmt[53] = new SqlParameter("@SourceGoodsSpecNo", v_para.ParaDescription["SourceGoodsSpecNo",ParameterDirection.Input].DataType);
			aPmt[53].Direction = v_para.ParaDescription["SourceGoodsSpecNo",ParameterDirection.Input].IoType;
			//原货号
			aPmt[53].Value = v_para.SourceGoodsSpecNo;
			
			if (isNew == true)
			{
				try
				{
					// 55 is the 54 built parameters plus the return slot.
					aNewPmt = new SqlParameter[55];					
					if(aPmt.Length>0)
					{	
						aPmt.CopyTo(aNewPmt, 1);
					}
					aNewPmt[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
					aNewPmt[0].Direction = ParameterDirection.ReturnValue;

					// The AddNew call fills both dtTmp and htInfo, so a caller can read rows and
					// extra values from the same result.
					dtTmp = CSqlServerDataQueryAcess.Instance().Run("FTSP_100007",  aNewPmt, v_connection, v_transaction, ref htInfo);
                }
				catch (Exception ex)
				{
					success = false;
					errMsg = ex.Message;
				}
			}
			else
			{
				// Every EditMode other than AddNew lands here with the same array layout.
				SqlParameter[] aUpdatePmt = new SqlParameter[55];
				if(aPmt.Length>0)
				{	
					aPmt.CopyTo(aUpdatePmt, 1);
				}
				aUpdatePmt[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
				aUpdatePmt[0].Direction = ParameterDirection.ReturnValue;
				try
				{
					// On the edit path the procedure's result comes back only as the Hashtable,
					// and dtTmp stays empty.
					htInfo = CSqlServerDataEditAcess.Instance().Run("FTSP_100007", aUpdatePmt, v_connection, v_transaction);
				}
				catch (Exception ex)
				{
					success = false;
					errMsg = ex.Message;
				}
			}
			// The CRunReturn is built the same way in both branches, which gives callers one
			// result shape for insert and edit.
			CRunReturn rtn = new CRunReturn(success, errMsg, dtTmp, htInfo);
			if(!rtn.IsSuccess && v_transaction!=null)
			{
				if(v_transaction.Connection!=null)
				{
					v_transaction.Rollback();
				}
				
			}
			return rtn;
		}

		/// <summary>
		/// Same wrapper for CPara_100018. When the inner overload reports failure, it has already
		/// rolled back, so disposal here finds no pending work.
		/// </summary>
		public CRunReturn Run(CPara_100018 v_para)
		{
			using (SqlConnection conn = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
			{
				conn.Open();
				SqlTransaction tran = conn.BeginTransaction();

                CRunReturn rtn = Run(v_para, conn, tran);

				if (rtn.IsSuccess)
				{
					tran.Commit();
				}

				return rtn;
			}
		}
		/// <summary>
		/// Saves a record through FTSP_100018 with only four fields: EditMode, ID, InquireItem and
		/// OpCode. The array sizes are 4 and 5.
		/// </summary>
		public CRunReturn Run(CPara_100018 v_para, SqlConnection v_connection, SqlTransaction v_transaction)
		{
			bool isNew = false;
			DataTable dtTmp = new DataTable();
			Hashtable htInfo = new Hashtable();

			bool success = true;
			string errMsg = "";

			SqlParameter[] aNewPmt;

			if (v_para.EditMode == EditMode.AddNew)
			{
				isNew = true;
			}
			// Four slots, indices 0 to 3.
			SqlParameter[] aPmt = new SqlParameter[4];
           
			aPmt[0] = new SqlParameter("@EditMode", v_para.ParaDescription["EditMode",ParameterDirection.Input].DataType);
			aPmt[0].Direction = v_para.ParaDescription["EditMode",ParameterDirection.Input].IoType;
			aPmt[0].Value = v_para.EditMode;
			aPmt[1] = new SqlParameter("@ID", v_para.ParaDescription["ID",ParameterDirection.InputOutput].DataType);
			aPmt[1].Direction = v_para.ParaDescription["ID",ParameterDirection.InputOutput].IoType;
			aPmt[1].Value =v_para.ID;
			// InquireItem and OpCode are the only data fields sent for this record type.
			aPmt[2] = new SqlParameter("@InquireItem", v_para.ParaDescription["InquireItem",ParameterDirection.Input].DataType);
			aPmt[2].Direction = v_para.ParaDescription["InquireItem",ParameterDirection.Input].IoType;
			aPmt[2].Value = v_para.InquireItem;
			//创建人
			aPmt[3] = new SqlParameter("@OpCode", v_para.ParaDescription["OpCode",ParameterDirection.Input].DataType);
			aPmt[3].Direction = v_para.ParaDescription["OpCode",ParameterDirection.Input].IoType;
			//创建人
			aPmt[3].Value = v_para.OpCode;
			
			if (isNew == true)
			{
				try
				{
					// 5 is the four built parameters plus the return slot.
					aNewPmt = new SqlParameter[5];					
					if(aPmt.Length>0)
					{	
						aPmt.CopyTo(aNewPmt, 1);
					}
					aNewPmt[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
					aNewPmt[0].Direction = ParameterDirection.ReturnValue;

					// Any rows FTSP_100018 selects on insert come back in dtTmp.
					dtTmp = CSqlServerDataQueryAcess.Instance().Run("FTSP_100018",  aNewPmt, v_connection, v_transaction, ref htInfo);
                }
				catch (Exception ex)
				{
					success = false;
					errMsg = ex.Message;
				}
			}
			else
			{
				SqlParameter[] aUpdatePmt = new SqlParameter[5];
				if(aPmt.Length>0)
				{	
					aPmt.CopyTo(aUpdatePmt, 1);
				}
				aUpdatePmt[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
				aUpdatePmt[0].Direction = ParameterDirection.ReturnValue;
				try
				{
					// The edit accessor's Hashtable replaces the empty one created at the top.
					htInfo = CSqlServerDataEditAcess.Instance().Run("FTSP_100018", aUpdatePmt, v_connection, v_transaction);
				}
				catch (Exception ex)
				{
					success = false;
					errMsg = ex.Message;
				}
			}
			// errMsg stays empty when no exception was caught, so callers can test IsSuccess
			// instead of the message.
			CRunReturn rtn = new CRunReturn(success, errMsg, dtTmp, htInfo);
			if(!rtn.IsSuccess && v_transaction!=null)
			{
				if(v_transaction.Connection!=null)
				{
					v_transaction.Rollback();
				}
				
			}
			return rtn;
		}

		/// <summary>
		/// Same wrapper for CPara_100020. Commit is reached only through IsSuccess, so a caught
		/// failure leaves the transaction rolled back by the inner overload.
		/// </summary>
		public CRunReturn Run(CPara_100020 v_para)
		{
			using (SqlConnection conn = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
			{
				conn.Open();
				SqlTransaction tran = conn.BeginTransaction();

                CRunReturn rtn = Run(v_para, conn, tran);

				if (rtn.IsSuccess)
				{
					tran.Commit();
				}

				return rtn;
			}
		}
		/// <summary>
		/// Saves a record through FTSP_100020 with 25 built parameters plus the return slot. This
		/// is the only save whose ID is looked up under the Input key rather than InputOutput.
		/// ReturnDate at index 15 is the one field given the date test.
		/// </summary>
		public CRunReturn Run(CPara_100020 v_para, SqlConnection v_connection, SqlTransaction v_transaction)
		{
			bool isNew = false;
			DataTable dtTmp = new DataTable();
			Hashtable htInfo = new Hashtable();

			bool success = true;
			string errMsg = "";

			SqlParameter[] aNewPmt;

			if (v_para.EditMode == EditMode.AddNew)
			{
				isNew = true;
			}
			SqlParameter[] aPmt = new SqlParameter[25];
           
			aPmt[0] = new SqlParameter("@EditMode", v_para.ParaDescription["EditMode",ParameterDirection.Input].DataType);
			aPmt[0].Direction = v_para.ParaDescription["EditMode",ParameterDirection.Input].IoType;
			aPmt[0].Value = v_para.EditMode;
			// ID is keyed by Input here. This type's ParaDescription must hold ID under that pair,
			// and whether a value can come back through it depends only on that entry's IoType.
			aPmt[1] = new SqlParameter("@ID", v_para.ParaDescription["ID",ParameterDirection.Input].DataType);
			aPmt[1].Direction = v_para.ParaDescription["ID",ParameterDirection.Input].IoType;
			aPmt[1].Value =v_para.ID;
			aPmt[2] = new SqlParameter("@InquireRtnID", v_para.ParaDescription["InquireRtnID",ParameterDirection.Input].DataType);
			aPmt[2].Direction = v_para.ParaDescription["InquireRtnID",ParameterDirection.Input].IoType;
			aPmt[2].Value = v_para.InquireRtnID;
			//InquireProductID
			aPmt[3] = new SqlParameter("@InquireProductID", v_para.ParaDescription["InquireProductID",ParameterDirection.Input].DataType);
			aPmt[3].Direction = v_para.ParaDescription["InquireProductID",ParameterDirection.Input].IoType;
			//InquireProductID
			aPmt[3].Value = v_para.InquireProductID;
			// Price fields from PriceType to IsDefault are copied without change; this method
			// computes no price.
			aPmt[4] = new SqlParameter("@PriceType", v_para.ParaDescription["PriceType",ParameterDirection.Input].DataType);
			aPmt[4].Direction = v_para.ParaDescription["PriceType",ParameterDirection.Input].IoType;
			aPmt[4].Value = v_para.PriceType;
			aPmt[5] = new SqlParameter("@MoneyType", v_para.ParaDescription["MoneyType",ParameterDirection.Input].DataType);
			aPmt[5].Direction = v_para.ParaDescription["MoneyType",ParameterDirection.Input].IoType;
			aPmt[5].Value = v_para.MoneyType;
			aPmt[6] = new SqlParameter("@Memo", v_para.ParaDescription["Memo",ParameterDirection.Input].DataType);
			aPmt[6].Direction = v_para.ParaDescription["Memo",ParameterDirection.Input].IoType;
			aPmt[6].Value = v_para.Memo;
			aPmt[7] = new SqlParameter("@MinOrderQty", v_para.ParaDescription["MinOrderQty",ParameterDirection.Input].DataType);
			aPmt[7].Direction = v_para.ParaDescription["MinOrderQty",ParameterDirection.Input].IoType;
			aPmt[7].Value = v_para.MinOrderQty;
			aPmt[8] = new SqlParameter("@ProviderPrice", v_para.ParaDescription["ProviderPrice",ParameterDirection.Input].DataType);
			aPmt[8].Direction = v_para.ParaDescription["ProviderPrice",ParameterDirection.Input].IoType;
			aPmt[8].Value = v_para.ProviderPrice;
			aPmt[9] = new SqlParameter("@CheckMoneyType", v_para.ParaDescription["CheckMoneyType",ParameterDirection.Input].DataType);
			aPmt[9].Direction = v_para.ParaDescription["CheckMoneyType",ParameterDirection.Input].IoType;
			aPmt[9].Value = v_para.CheckMoneyType;
			//确认价
			aPmt[10] = new SqlParameter("@CheckPrice", v_para.ParaDescription["CheckPrice",ParameterDirection.Input].DataType);
			aPmt[10].Direction = v_para.ParaDescription["CheckPrice",ParameterDirection.Input].IoType;
			//确认价
			aPmt[10].Value = v_para.CheckPrice;
			aPmt[11] = new SqlParameter("@ReturnApproveStatus", v_para.ParaDescription["ReturnApproveStatus",ParameterDirection.Input].DataType);
			aPmt[11].Direction = v_para.ParaDescription["ReturnApproveStatus",ParameterDirection.Input].IoType;
			aPmt[11].Value = v_para.ReturnApproveStatus;
			aPmt[12] = new SqlParameter("@IsDefault", v_para.ParaDescription["IsDefault",ParameterDirection.Input].DataType);
			aPmt[12].Direction = v_para.ParaDescription["IsDefault",ParameterDirection.Input].IoType;
			aPmt[12].Value = v_para.IsDefault;
			aPmt[13] = new SqlParameter("@ProviderName", v_para.ParaDescription["ProviderName",ParameterDirection.Input].DataType);
			aPmt[13].Direction = v_para.ParaDescription["ProviderName",ParameterDirection.Input].IoType;
			aPmt[13].Value = v_para.ProviderName;
			aPmt[14] = new SqlParameter("@ProviderAddress", v_para.ParaDescription["ProviderAddress",ParameterDirection.Input].DataType);
			aPmt[14].Direction = v_para.ParaDescription["ProviderAddress",ParameterDirection.Input].IoType;
			aPmt[14].Value = v_para.ProviderAddress;
			aPmt[15] = new SqlParameter("@ReturnDate", v_para.ParaDescription["ReturnDate",ParameterDirection.Input].DataType);
			aPmt[15].Direction = v_para.ParaDescription["ReturnDate",ParameterDirection.Input].IoType;
			// ReturnDate at index 15: blank after trimming, or containing the sentinel text, is
			// sent as DBNull.
			if (v_para.ReturnDate.Trim() == "" || v_para.ReturnDate.Trim().IndexOf("1900-01-01") != -1)
            {
                aPmt[15].Value = System.DBNull.Value;
            }
            else
            {
                aPmt[15].Value = v_para.ReturnDate;
            }
            aPmt[16] = new SqlParameter("@CustItem", v_para.ParaDescription["CustItem",ParameterDirection.Input].DataType);
            aPmt[16].Direction = v_para.ParaDescription["CustItem",ParameterDirection.Input].IoType;
			aPmt[16].Value = v_para.CustItem;
            //InquireID
            aPmt[17] = new SqlParameter("@InquireID", v_para.ParaDescription["InquireID",ParameterDirection.Input].DataType);
            aPmt[17].Direction = v_para.ParaDescription["InquireID",ParameterDirection.Input].IoType;
            //InquireID
			aPmt[17].Value = v_para.InquireID;
            aPmt[18] = new SqlParameter("@GoodsCode", v_para.ParaDescription["GoodsCode",ParameterDirection.Input].DataType);
            aPmt[18].Direction = v_para.ParaDescription["GoodsCode",ParameterDirection.Input].IoType;
			aPmt[18].Value = v_para.GoodsCode;
            aPmt[19] = new SqlParameter("@SpecNo", v_para.ParaDescription["SpecNo",ParameterDirection.Input].DataType);
            aPmt[19].Direction = v_para.ParaDescription["SpecNo",ParameterDirection.Input].IoType;
			aPmt[19].Value = v_para.SpecNo;
            // BackTimes, ListID, InquireNo, OpCode and OpName close the list as plain inputs.
            aPmt[20] = new SqlParameter("@BackTimes", v_para.ParaDescription["BackTimes",ParameterDirection.Input].DataType);
            aPmt[20].Direction = v_para.ParaDescription["BackTimes",ParameterDirection.Input].IoType;
			aPmt[20].Value = v_para.BackTimes;
            aPmt[21] = new SqlParameter("@ListID", v_para.ParaDescription["ListID",ParameterDirection.Input].DataType);
            aPmt[21].Direction = v_para.ParaDescription["ListID",ParameterDirection.Input].IoType;
			aPmt[21].Value = v_para.ListID;
            aPmt[22] = new SqlParameter("@InquireNo", v_para.ParaDescription["InquireNo",ParameterDirection.Input].DataType);
            aPmt[22].Direction = v_para.ParaDescription["InquireNo",ParameterDirection.Input].IoType;
			aPmt[22].Value = v_para.InquireNo;
            aPmt[23] = new SqlParameter("@OpCode", v_para.ParaDescription["OpCode",ParameterDirection.Input].DataType);
            aPmt[23].Direction = v_para.ParaDescription["OpCode",ParameterDirection.Input].IoType;
			aPmt[23].Value = v_para.OpCode;
            aPmt[24] = new SqlParameter("@OpName", v_para.ParaDescription["OpName",ParameterDirection.Input].DataType);
            aPmt[24].Direction = v_para.ParaDescription["OpName",ParameterDirection.Input].IoType;
			aPmt[24].Value = v_para.OpName;
			
			if (isNew == true)
			{
				try
				{
					// 26 is the 25 built parameters plus the return slot.
					aNewPmt = new SqlParameter[26];					
					if(aPmt.Length>0)
					{	
						aPmt.CopyTo(aNewPmt, 1);
					}
					aNewPmt[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
					aNewPmt[0].Direction = ParameterDirection.ReturnValue;

					// The query accessor's ref argument lets the procedure's extra output reach
					// htInfo on insert.
					dtTmp = CSqlServerDataQueryAcess.Instance().Run("FTSP_100020",  aNewPmt, v_connection, v_transaction, ref htInfo);
                }
				catch (Exception ex)
				{
					success = false;
					errMsg = ex.Message;
				}
			}
			else
			{
				SqlParameter[] aUpdatePmt = new SqlParameter[26];
				if(aPmt.Length>0)
				{	
					aPmt.CopyTo(aUpdatePmt, 1);
				}
				aUpdatePmt[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
				aUpdatePmt[0].Direction = ParameterDirection.ReturnValue;
				try
				{
					// A failed edit leaves htInfo as the empty table from the top and sets success
					// to false.
					htInfo = CSqlServerDataEditAcess.Instance().Run("FTSP_100020", aUpdatePmt, v_connection, v_transaction);
				}
				catch (Exception ex)
				{
					success = false;
					errMsg = ex.Message;
				}
			}
			CRunReturn rtn = new CRunReturn(success, errMsg, dtTmp, htInfo);
			if(!rtn.IsSuccess && v_transaction!=null)
			{
				if(v_transaction.Connection!=null)
				{
					// A rollback at this point also undoes earlier statements in the same
					// transaction.
					v_transaction.Rollback();
				}
				
			}
			return rtn;
		}

		/// <summary>
		/// Same wrapper for CPara_100029. The transaction covers just this one procedure call
		/// unless the caller uses the three-argument overload directly.
		/// </summary>
		public CRunReturn Run(CPara_100029 v_para)
		{
			using (SqlConnection conn = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
			{
				conn.Open();
				SqlTransaction tran = conn.BeginTransaction();

                CRunReturn rtn = Run(v_para, conn, tran);

				if (rtn.IsSuccess)
				{
					tran.Commit();
				}

				return rtn;
			}
		}
		/// <summary>
		/// Saves a record through FTSP_100029 with ten built parameters: EditMode, ID, then price
		/// and currency fields up to ProviderUnit. No field takes the date test and no entry is
		/// keyed by ReturnValue.
		/// </summary>
		public CRunReturn Run(CPara_100029 v_para, SqlConnection v_connection, SqlTransaction v_transaction)
		{
			bool isNew = false;
			DataTable dtTmp = new DataTable();
			Hashtable htInfo = new Hashtable();

			bool success = true;
			string errMsg = "";

			SqlParameter[] aNewPmt;

			if (v_para.EditMode == EditMode.AddNew)
			{
				isNew = true;
			}
			// Ten slots, indices 0 to 9.
			SqlParameter[] aPmt = new SqlParameter[10];
           
			aPmt[0] = new SqlParameter("@EditMode", v_para.ParaDescription["EditMode",ParameterDirection.Input].DataType);
			aPmt[0].Direction = v_para.ParaDescription["EditMode",ParameterDirection.Input].IoType;
			aPmt[0].Value = v_para.EditMode;
			aPmt[1] = new SqlParameter("@ID", v_para.ParaDescription["ID",ParameterDirection.InputOutput].DataType);
			aPmt[1].Direction = v_para.ParaDescription["ID",ParameterDirection.InputOutput].IoType;
			aPmt[1].Value =v_para.ID;
			aPmt[2] = new SqlParameter("@PriceType", v_para.ParaDescription["PriceType",ParameterDirection.Input].DataType);
			aPmt[2].Direction = v_para.ParaDescription["PriceType",ParameterDirection.Input].IoType;
			aPmt[2].Value = v_para.PriceType;
			aPmt[3] = new SqlParameter("@MoneyType", v_para.ParaDescription["MoneyType",ParameterDirection.Input].DataType);
			aPmt[3].Direction = v_para.ParaDescription["MoneyType",ParameterDirection.Input].IoType;
			aPmt[3].Value = v_para.MoneyType;
			aPmt[4] = new SqlParameter("@Memo", v_para.ParaDescription["Memo",ParameterDirection.Input].DataType);
			aPmt[4].Direction = v_para.ParaDescription["Memo",ParameterDirection.Input].IoType;
			aPmt[4].Value = v_para.Memo;
			aPmt[5] = new SqlParameter("@MinOrderQty", v_para.ParaDescription["MinOrderQty",ParameterDirection.Input].DataType);
			aPmt[5].Direction = v_para.ParaDescription["MinOrderQty",ParameterDirection.Input].IoType;
			aPmt[5].Value = v_para.MinOrderQty;
			aPmt[6] = new SqlParameter("@ProviderPrice", v_para.ParaDescription["ProviderPrice",ParameterDirection.Input].DataType);
			aPmt[6].Direction = v_para.ParaDescription["ProviderPrice",ParameterDirection.Input].IoType;
			aPmt[6].Value = v_para.ProviderPrice;
			aPmt[7] = new SqlParameter("@CheckMoneyType", v_para.ParaDescription["CheckMoneyType",ParameterDirection.Input].DataType);
			aPmt[7].Direction = v_para.ParaDescription["CheckMoneyType",ParameterDirection.Input].IoType;
			aPmt[7].Value = v_para.CheckMoneyType;
			//确认价
			aPmt[8] = new SqlParameter("@CheckPrice", v_para.ParaDescription["CheckPrice",ParameterDirection.Input].DataType);
			aPmt[8].Direction = v_para.ParaDescription["CheckPrice",ParameterDirection.Input].IoType;
			//确认价
			aPmt[8].Value = v_para.CheckPrice;
			// ProviderUnit is the last field; add new ones after it and grow both array sizes by
			// one.
			aPmt[9] = new SqlParameter("@ProviderUnit", v_para.ParaDescription["ProviderUnit",ParameterDirection.Input].DataType);
			aPmt[9].Direction = v_para.ParaDescription["ProviderUnit",ParameterDirection.Input].IoType;
			aPmt[9].Value = v_para.ProviderUnit;
			
			if (isNew == true)
			{
				try
				{
					// 11 is the ten built parameters plus the return slot.
					aNewPmt = new SqlParameter[11];					
					if(aPmt.Length>0)
					{	
						aPmt.CopyTo(aNewPmt, 1);
					}
					aNewPmt[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
					aNewPmt[0].Direction = ParameterDirection.ReturnValue;

					// On insert any rows selected by FTSP_100029 come back in dtTmp.
					dtTmp = CSqlServerDataQueryAcess.Instance().Run("FTSP_100029",  aNewPmt, v_connection, v_transaction, ref htInfo);
                }
				catch (Exception ex)
				{
					success = false;
					errMsg = ex.Message;
				}
			}
			else
			{
				SqlParameter[] aUpdatePmt = new SqlParameter[11];
				if(aPmt.Length>0)
				{	
					aPmt.CopyTo(aUpdatePmt, 1);
				}
				aUpdatePmt[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
				aUpdatePmt[0].Direction = ParameterDirection.ReturnValue;
				try
				{
					// On edit only the Hashtable is returned.
					htInfo = CSqlServerDataEditAcess.Instance().Run("FTSP_100029", aUpdatePmt, v_connection, v_transaction);
				}
				catch (Exception ex)
				{
					success = false;
					errMsg = ex.Message;
				}
			}
			// The result keeps only the exception message on failure, not the exception object.
			CRunReturn rtn = new CRunReturn(success, errMsg, dtTmp, htInfo);
			if(!rtn.IsSuccess && v_transaction!=null)
			{
				if(v_transaction.Connection!=null)
				{
					v_transaction.Rollback();
				}
				
			}
			return rtn;
		}

		/// <summary>
		/// Same wrapper for CPara_100031. An exception from the database inside the inner call is
		/// caught there, so this wrapper sees it only as IsSuccess false.
		/// </summary>
		public CRunReturn Run(CPara_100031 v_para)
		{
			using (SqlConnection conn = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
			{
				conn.Open();
				SqlTransaction tran = conn.BeginTransaction();

                CRunReturn rtn = Run(v_para, conn, tran);

				if (rtn.IsSuccess)
				{
					tran.Commit();
				}

				return rtn;
			}
		}
		/// <summary>
		/// Saves a record through FTSP_100031 with 47 built parameters plus the return slot.
		/// ReturnDate at index 41 and InquireDate at index 45 take the date test. All other fields
		/// after ID are Input values copied straight from v_para.
		/// </summary>
		public CRunReturn Run(CPara_100031 v_para, SqlConnection v_connection, SqlTransaction v_transaction)
		{
			bool isNew = false;
			DataTable dtTmp = new DataTable();
			Hashtable htInfo = new Hashtable();

			bool success = true;
			string errMsg = "";

			SqlParameter[] aNewPmt;

			if (v_para.EditMode == EditMode.AddNew)
			{
				isNew = true;
			}
			// 47 slots, indices 0 to 46; the call arrays hold 48.
			SqlParameter[] aPmt = new SqlParameter[47];
           
			aPmt[0] = new SqlParameter("@EditMode", v_para.ParaDescription["EditMode",ParameterDirection.Input].DataType);
			aPmt[0].Direction = v_para.ParaDescription["EditMode",ParameterDirection.Input].IoType;
			aPmt[0].Value = v_para.EditMode;
			aPmt[1] = new SqlParameter("@ID", v_para.ParaDescription["ID",ParameterDirection.InputOutput].DataType);
			aPmt[1].Direction = v_para.ParaDescription["ID",ParameterDirection.InputOutput].IoType;
			aPmt[1].Value =v_para.ID;
			aPmt[2] = new SqlParameter("@productID", v_para.ParaDescription["productID",ParameterDirection.Input].DataType);
			aPmt[2].Direction = v_para.ParaDescription["productID",ParameterDirection.Input].IoType;
			aPmt[2].Value = v_para.productID;
			//spec id
			aPmt[3] = new SqlParameter("@SpecID", v_para.ParaDescription["SpecID",ParameterDirection.Input].DataType);
			aPmt[3].Direction = v_para.ParaDescription["SpecID",ParameterDirection.Input].IoType;
			//spec_id
			aPmt[3].Value = v_para.SpecID;
			aPmt[4] = new SqlParameter("@PriceType", v_para.ParaDescription["PriceType",ParameterDirection.Input].DataType);
			aPmt[4].Direction = v_para.ParaDescription["PriceType",ParameterDirection.Input].IoType;
			aPmt[4].Value = v_para.PriceType;
			aPmt[5] = new SqlParameter("@MoneyType", v_para.ParaDescription["MoneyType",ParameterDirection.Input].DataType);
			aPmt[5].Direction = v_para.ParaDescription["MoneyType",ParameterDirection.Input].IoType;
			aPmt[5].Value = v_para.MoneyType;
			aPmt[6] = new SqlParameter("@Memo", v_para.ParaDescription["Memo",ParameterDirection.Input].DataType);
			aPmt[6].Direction = v_para.ParaDescription["Memo",ParameterDirection.Input].IoType;
			aPmt[6].Value = v_para.Memo;
			aPmt[7] = new SqlParameter("@MinOrderQty", v_para.ParaDescription["MinOrderQty",ParameterDirection.Input].DataType);
			aPmt[7].Direction = v_para.ParaDescription["MinOrderQty",ParameterDirection.Input].IoType;
			aPmt[7].Value = v_para.MinOrderQty;
			aPmt[8] = new SqlParameter("@ProviderPrice", v_para.ParaDescription["ProviderPrice",ParameterDirection.Input].DataType);
			aPmt[8].Direction = v_para.ParaDescription["ProviderPrice",ParameterDirection.Input].IoType;
			aPmt[8].Value = v_para.ProviderPrice;
			aPmt[9] = new SqlParameter("@CheckMoneyType", v_para.ParaDescription["CheckMoneyType",ParameterDirection.Input].DataType);
			aPmt[9].Direction = v_para.ParaDescription["CheckMoneyType",ParameterDirection.Input].IoType;
			aPmt[9].Value = v_para.CheckMoneyType;
			//确认价
			aPmt[10] = new SqlParameter("@CheckPrice", v_para.ParaDescription["CheckPrice",ParameterDirection.Input].DataType);
			aPmt[10].Direction = v_para.ParaDescription["CheckPrice",ParameterDirection.Input].IoType;
			//确认价
			aPmt[10].Value = v_para.CheckPrice;
			aPmt[11] = new SqlParameter("@IsDefault", v_para.ParaDescription["IsDefault",ParameterDirection.Input].DataType);
			aPmt[11].Direction = v_para.ParaDescription["IsDefault",ParameterDirection.Input].IoType;
			aPmt[11].Value = v_para.IsDefault;
			aPmt[12] = new SqlParameter("@ReturnApproveStatus", v_para.ParaDescription["ReturnApproveStatus",ParameterDirection.Input].DataType);
			aPmt[12].Direction = v_para.ParaDescription["ReturnApproveStatus",ParameterDirection.Input].IoType;
			aPmt[12].Value = v_para.ReturnApproveStatus;
			aPmt[13] = new SqlParameter("@GoodsUnit", v_para.ParaDescription["GoodsUnit",ParameterDirection.Input].DataType);
			aPmt[13].Direction = v_para.ParaDescription["GoodsUnit",ParameterDirection.Input].IoType;
			aPmt[13].Value = v_para.GoodsUnit;
			aPmt[14] = new SqlParameter("@GoodsCode", v_para.ParaDescription["GoodsCode",ParameterDirection.Input].DataType);
			aPmt[14].Direction = v_para.ParaDescription["GoodsCode",ParameterDirection.Input].IoType;
			aPmt[14].Value = v_para.GoodsCode;
			aPmt[15] = new SqlParameter("@SpecNo", v_para.ParaDescription["SpecNo",ParameterDirection.Input].DataType);
			aPmt[15].Direction = v_para.ParaDescription["SpecNo",ParameterDirection.Input].IoType;
			aPmt[15].Value = v_para.SpecNo;
			aPmt[16] = new SqlParameter("@CustGoodsCode", v_para.ParaDescription["CustGoodsCode",ParameterDirection.Input].DataType);
			aPmt[16].Direction = v_para.ParaDescription["CustGoodsCode",ParameterDirection.Input].IoType;
			aPmt[16].Value = v_para.CustGoodsCode;
			aPmt[17] = new SqlParameter("@GoodsCName", v_para.ParaDescription["GoodsCName",ParameterDirection.Input].DataType);
			aPmt[17].Direction = v_para.ParaDescription["GoodsCName",ParameterDirection.Input].IoType;
			aPmt[17].Value = v_para.GoodsCName;
			aPmt[18] = new SqlParameter("@GoodsEName", v_para.ParaDescription["GoodsEName",ParameterDirection.Input].DataType);
			aPmt[18].Direction = v_para.ParaDescription["GoodsEName",ParameterDirection.Input].IoType;
			aPmt[18].Value = v_para.GoodsEName;
			// The ParaDescription key and the parameter name are both spelled InQuireId here, so
			// the description entry must use that exact spelling.
			aPmt[19] = new SqlParameter("@InQuireId", v_para.ParaDescription["InQuireId",ParameterDirection.Input].DataType);
			aPmt[19].Direction = v_para.ParaDescription["InQuireId",ParameterDirection.Input].IoType;
			aPmt[19].Value = v_para.InQuireId;
			aPmt[20] = new SqlParameter("@GoodsCDesc", v_para.ParaDescription["GoodsCDesc",ParameterDirection.Input].DataType);
			aPmt[20].Direction = v_para.ParaDescription["GoodsCDesc",ParameterDirection.Input].IoType;
			aPmt[20].Value = v_para.GoodsCDesc;
			aPmt[21] = new SqlParameter("@GoodsEDesc", v_para.ParaDescription["GoodsEDesc",ParameterDirection.Input].DataType);
			aPmt[21].Direction = v_para.ParaDescription["GoodsEDesc",ParameterDirection.Input].IoType;
			aPmt[21].Value = v_para.GoodsEDesc;
			aPmt[22] = new SqlParameter("@GoodsSpec", v_para.ParaDescription["GoodsSpec",ParameterDirection.Input].DataType);
			aPmt[22].Direction = v_para.ParaDescription["GoodsSpec",ParameterDirection.Input].IoType;
			aPmt[22].Value = v_para.GoodsSpec;
			aPmt[23] = new SqlParameter("@InquireType", v_para.ParaDescription["InquireType",ParameterDirection.Input].DataType);
			aPmt[23].Direction = v_para.ParaDescription["InquireType",ParameterDirection.Input].IoType;
			aPmt[23].Value = v_para.InquireType;
			aPmt[24] = new SqlParameter("@IsEntity", v_para.ParaDescription["IsEntity",ParameterDirection.Input].DataType);
			aPmt[24].Direction = v_para.ParaDescription["IsEntity",ParameterDirection.Input].IoType;
			aPmt[24].Value = v_para.IsEntity;
			aPmt[25] = new SqlParameter("@SourceId", v_para.ParaDescription["SourceId",ParameterDirection.Input].DataType);
			aPmt[25].Direction = v_para.ParaDescription["SourceId",ParameterDirection.Input].IoType;
			aPmt[25].Value = v_para.SourceId;
			aPmt[26] = new SqlParameter("@GoodSpecNo", v_para.ParaDescription["GoodSpecNo",ParameterDirection.Input].DataType);
			aPmt[26].Direction = v_para.ParaDescription["GoodSpecNo",ParameterDirection.Input].IoType;
			aPmt[26].Value = v_para.GoodSpecNo;
			aPmt[27] = new SqlParameter("@ProviderUnit", v_para.ParaDescription["ProviderUnit",ParameterDirection.Input].DataType);
			aPmt[27].Direction = v_para.ParaDescription["ProviderUnit",ParameterDirection.Input].IoType;
			aPmt[27].Value = v_para.ProviderUnit;
			aPmt[28] = new SqlParameter("@BackMemo", v_para.ParaDescription["BackMemo",ParameterDirection.Input].DataType);
			aPmt[28].Direction = v_para.ParaDescription["BackMemo",ParameterDirection.Input].IoType;
			aPmt[28].Value = v_para.BackMemo;
			// FMinSign, ProductStatus, GroupText and the GUID and ratio fields that follow are
			// sent unchanged.
			aPmt[29] = new SqlParameter("@FMinSign", v_para.ParaDescription["FMinSign",ParameterDirection.Input].DataType);
			aPmt[29].Direction = v_para.ParaDescription["FMinSign",ParameterDirection.Input].IoType;
			aPmt[29].Value = v_para.FMinSign;
			aPmt[30] = new SqlParameter("@ProductStatus", v_para.ParaDescription["ProductStatus",ParameterDirection.Input].DataType);
			aPmt[30].Direction = v_para.ParaDescription["ProductStatus",ParameterDirection.Input].IoType;
			aPmt[30].Value = v_para.ProductStatus;
			//组文本
			aPmt[31] = new SqlParameter("@GroupText", v_para.ParaDescription["GroupText",ParameterDirection.Input].DataType);
			aPmt[31].Direction = v_para.ParaDescription["GroupText",ParameterDirection.Input].IoType;
			//组文本
			aPmt[31].Value = v_para.GroupText;
			aPmt[32] = new SqlParameter("@InquireRtnID", v_para.ParaDescription["InquireRtnID",ParameterDirection.Input].DataType);
			aPmt[32].Direction = v_para.ParaDescription["InquireRtnID",ParameterDirection.Input].IoType;
			aPmt[32].Value = v_para.InquireRtnID;
			aPmt[33] = new SqlParameter("@RelateGUID", v_para.ParaDescription["RelateGUID",ParameterDirection.Input].DataType);
			aPmt[33].Direction = v_para.ParaDescription["RelateGUID",ParameterDirection.Input].IoType;
			aPmt[33].Value = v_para.RelateGUID;
			//RECGUID
			aPmt[34] = new SqlParameter("@RECGUID", v_para.ParaDescription["RECGUID",ParameterDirection.Input].DataType);
			aPmt[34].Direction = v_para.ParaDescription["RECGUID",ParameterDirection.Input].IoType;
			//RECGUID
			aPmt[34].Value = v_para.RECGUID;
			//ProductRatio
			aPmt[35] = new SqlParameter("@ProductRatio", v_para.ParaDescription["ProductRatio",ParameterDirection.Input].DataType);
			aPmt[35].Direction = v_para.ParaDescription["ProductRatio",ParameterDirection.Input].IoType;
			//ProductRatio
			aPmt[35].Value = v_para.ProductRatio;
			aPmt[36] = new SqlParameter("@SpecGuId", v_para.ParaDescription["SpecGuId",ParameterDirection.Input].DataType);
			aPmt[36].Direction = v_para.ParaDescription["SpecGuId",ParameterDirection.Input].IoType;
			aPmt[36].Value = v_para.SpecGuId;
			//PartsRatio
			aPmt[37] = new SqlParameter("@PartsRatio", v_para.ParaDescription["PartsRatio",ParameterDirection.Input].DataType);
			aPmt[37].Direction = v_para.ParaDescription["PartsRatio",ParameterDirection.Input].IoType;
			//PartsRatio
			aPmt[37].Value = v_para.PartsRatio;
			aPmt[38] = new SqlParameter("@ProviderName", v_para.ParaDescription["ProviderName",ParameterDirection.Input].DataType);
			aPmt[38].Direction = v_para.ParaDescription["ProviderName",ParameterDirection.Input].IoType;
			aPmt[38].Value = v_para.ProviderName;
			//原货号
			aPmt[39] = new SqlParameter("@SourceGoodsSpecNo", v_para.ParaDescription["SourceGoodsSpecNo",ParameterDirection.Input].DataType);
			aPmt[39].Direction = v_para.ParaDescription["SourceGoodsSpecNo",ParameterDirection.Input].IoType;
			//原货号
			aPmt[39].Value = v_para.SourceGoodsSpecNo;
			//供应ID
			aPmt[40] = new SqlParameter("@ProviderID", v_para.ParaDescription["ProviderID",ParameterDirection.Input].DataType);
			aPmt[40].Direction = v_para.ParaDescription["ProviderID",ParameterDirection.Input].IoType;
			//供应ID
			aPmt[40].Value = v_para.ProviderID;
			//退回日
			aPmt[41] = new SqlParameter("@ReturnDate", v_para.ParaDescription["ReturnDate",ParameterDirection.Input].DataType);
			aPmt[41].Direction = v_para.ParaDescription["ReturnDate",ParameterDirection.Input].IoType;
			//退回日
			if (v_para.ReturnDate.Trim() == "" || v_para.ReturnDate.Trim().IndexOf("1900-01-01") != -1)
            {
                aPmt[41].Value = System.DBNull.Value;
            }
            else
            {
                aPmt[41].Value = v_para.ReturnDate;
            }
            aPmt[42] = new SqlParameter("@OpCode", v_para.ParaDescription["OpCode",ParameterDirection.Input].DataType);
            aPmt[42].Direction = v_para.ParaDescription["OpCode",ParameterDirection.Input].IoType;
			aPmt[42].Value = v_para.OpCode;
            aPmt[43] = new SqlParameter("@OpName", v_para.ParaDescription["OpName",ParameterDirection.Input].DataType);
            aPmt[43].Direction = v_para.ParaDescription["OpName",ParameterDirection.Input].IoType;
			aPmt[43].Value = v_para.OpName;
            aPmt[44] = new SqlParameter("@TaskInquireId", v_para.ParaDescription["TaskInquireId",ParameterDirection.Input].DataType);
            aPmt[44].Direction = v_para.ParaDescription["TaskInquireId",ParameterDirection.Input].IoType;
			aPmt[44].Value = v_para.TaskInquireId;
            aPmt[45] = new SqlParameter("@InquireDate", v_para.ParaDescription["InquireDate",ParameterDirection.Input].DataType);
            aPmt[45].Direction = v_para.ParaDescription["InquireDate",ParameterDirection.Input].IoType;
			// InquireDate at index 45 uses the same test; a null property would throw here, before
			// the try.
			if (v_para.InquireDate.Trim() == "" || v_para.InquireDate.Trim().IndexOf("1900-01-01") != -1)
            {
                aPmt[45].Value = System.DBNull.Value;
            }
            else
            {
                aPmt[45].Value = v_para.InquireDate;
            }
            aPmt[46] = new SqlParameter("@InquireNo", v_para.ParaDescription["InquireNo",ParameterDirection.Input].DataType);
            aPmt[46].Direction = v_para.ParaDescription["InquireNo",ParameterDirection.Input].IoType;
			aPmt[46].Value = v_para.InquireNo;
			
			if (isNew == true)
			{
				try
				{
					// 48 is the 47 built parameters plus the return slot.
					aNewPmt = new SqlParameter[48];					
					if(aPmt.Length>0)
					{	
						aPmt.CopyTo(aNewPmt, 1);
					}
					aNewPmt[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
					aNewPmt[0].Direction = ParameterDirection.ReturnValue;

					// The insert path fills dtTmp and, through ref, htInfo.
					dtTmp = CSqlServerDataQueryAcess.Instance().Run("FTSP_100031",  aNewPmt, v_connection, v_transaction, ref htInfo);
                }
				catch (Exception ex)
				{
					success = false;
					errMsg = ex.Message;
				}
			}
			else
			{
				SqlParameter[] aUpdatePmt = new SqlParameter[48];
				if(aPmt.Length>0)
				{	
					aPmt.CopyTo(aUpdatePmt, 1);
				}
				aUpdatePmt[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
				aUpdatePmt[0].Direction = ParameterDirection.ReturnValue;
				try
				{
					// The edit path fills only htInfo.
					htInfo = CSqlServerDataEditAcess.Instance().Run("FTSP_100031", aUpdatePmt, v_connection, v_transaction);
				}
				catch (Exception ex)
				{
					success = false;
					errMsg = ex.Message;
				}
			}
			CRunReturn rtn = new CRunReturn(success, errMsg, dtTmp, htInfo);
			if(!rtn.IsSuccess && v_transaction!=null)
			{
				if(v_transaction.Connection!=null)
				{
					// The rollback is skipped if the transaction has already finished and its
					// Connection reads null.
					v_transaction.Rollback();
				}
				
			}
			return rtn;
		}

		/// <summary>
		/// Same wrapper for CPara_100032; Commit runs once, and only after a successful inner call.
		/// </summary>
		public CRunReturn Run(CPara_100032 v_para)
		{
			using (SqlConnection conn = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
			{
				conn.Open();
				SqlTransaction tran = conn.BeginTransaction();

                CRunReturn rtn = Run(v_para, conn, tran);

				if (rtn.IsSuccess)
				{
					tran.Commit();
				}

				return rtn;
			}
		}
		/// <summary>
		/// Saves a record through FTSP_100032 with 20 built parameters plus the return slot.
		/// OrderDate at index 6 and RequestFinishDate at index 7 take the date test. Everything
		/// else after ID is copied as an Input value.
		/// </summary>
		public CRunReturn Run(CPara_100032 v_para, SqlConnection v_connection, SqlTransaction v_transaction)
		{
			bool isNew = false;
			DataTable dtTmp = new DataTable();
			Hashtable htInfo = new Hashtable();

			bool success = true;
			string errMsg = "";

			SqlParameter[] aNewPmt;

			if (v_para.EditMode == EditMode.AddNew)
			{
				isNew = true;
			}
			// 20 slots, indices 0 to 19.
			SqlParameter[] aPmt = new SqlParameter[20];
           
			aPmt[0] = new SqlParameter("@EditMode", v_para.ParaDescription["EditMode",ParameterDirection.Input].DataType);
			aPmt[0].Direction = v_para.ParaDescription["EditMode",ParameterDirection.Input].IoType;
			aPmt[0].Value = v_para.EditMode;
			aPmt[1] = new SqlParameter("@ID", v_para.ParaDescription["ID",ParameterDirection.InputOutput].DataType);
			aPmt[1].Direction = v_para.ParaDescription["ID",ParameterDirection.InputOutput].IoType;
			aPmt[1].Value =v_para.ID;
			aPmt[2] = new SqlParameter("@InquireTaskNo", v_para.ParaDescription["InquireTaskNo",ParameterDirection.Input].DataType);
			aPmt[2].Direction = v_para.ParaDescription["InquireTaskNo",ParameterDirection.Input].IoType;
			aPmt[2].Value = v_para.InquireTaskNo;
			aPmt[3] = new SqlParameter("@TaskType", v_para.ParaDescription["TaskType",ParameterDirection.Input].DataType);
			aPmt[3].Direction = v_para.ParaDescription["TaskType",ParameterDirection.Input].IoType;
			aPmt[3].Value = v_para.TaskType;
			aPmt[4] = new SqlParameter("@BillType", v_para.ParaDescription["BillType",ParameterDirection.Input].DataType);
			aPmt[4].Direction = v_para.ParaDescription["BillType",ParameterDirection.Input].IoType;
			aPmt[4].Value = v_para.BillType;
			aPmt[5] = new SqlParameter("@BillID", v_para.ParaDescription["BillID",ParameterDirection.Input].DataType);
			aPmt[5].Direction = v_para.ParaDescription["BillID",ParameterDirection.Input].IoType;
			aPmt[5].Value = v_para.BillID;
			aPmt[6] = new SqlParameter("@OrderDate", v_para.ParaDescription["OrderDate",ParameterDirection.Input].DataType);
			aPmt[6].Direction = v_para.ParaDescription["OrderDate",ParameterDirection.Input].IoType;
			// OrderDate: blank after trimming, or containing the sentinel text, becomes DBNull.
			if (v_para.OrderDate.Trim() == "" || v_para.OrderDate.Trim().IndexOf("1900-01-01") != -1)
            {
                aPmt[6].Value = System.DBNull.Value;
            }
            else
            {
                aPmt[6].Value = v_para.OrderDate;
            }
            aPmt[7] = new SqlParameter("@RequestFinishDate", v_para.ParaDescription["RequestFinishDate",ParameterDirection.Input].DataType);
            aPmt[7].Direction = v_para.ParaDescription["RequestFinishDate",ParameterDirection.Input].IoType;
			// RequestFinishDate follows the same rule at index 7.
			if (v_para.RequestFinishDate.Trim() == "" || v_para.RequestFinishDate.Trim().IndexOf("1900-01-01") != -1)
            {
                aPmt[7].Value = System.DBNull.Value;
            }
            else
            {
                aPmt[7].Value = v_para.RequestFinishDate;
            }
            aPmt[8] = new SqlParameter("@OpCode", v_para.ParaDescription["OpCode",ParameterDirection.Input].DataType);
            aPmt[8].Direction = v_para.ParaDescription["OpCode",ParameterDirection.Input].IoType;
			aPmt[8].Value = v_para.OpCode;
            aPmt[9] = new SqlParameter("@OpName", v_para.ParaDescription["OpName",ParameterDirection.Input].DataType);
            aPmt[9].Direction = v_para.ParaDescription["OpName",ParameterDirection.Input].IoType;
			aPmt[9].Value = v_para.OpName;
            // ExecCompanyID, DefaultScheme, ApproveStatus and Memo are sent unchanged.
            aPmt[10] = new SqlParameter("@ExecCompanyID", v_para.ParaDescription["ExecCompanyID",ParameterDirection.Input].DataType);
            aPmt[10].Direction = v_para.ParaDescription["ExecCompanyID",ParameterDirection.Input].IoType;
			aPmt[10].Value = v_para.ExecCompanyID;
            aPmt[11] = new SqlParameter("@DefaultScheme", v_para.ParaDescription["DefaultScheme",ParameterDirection.Input].DataType);
            aPmt[11].Direction = v_para.ParaDescription["DefaultScheme",ParameterDirection.Input].IoType;
			aPmt[11].Value = v_para.DefaultScheme;
            aPmt[12] = new SqlParameter("@ApproveStatus", v_para.ParaDescription["ApproveStatus",ParameterDirection.Input].DataType);
            aPmt[12].Direction = v_para.ParaDescription["ApproveStatus",ParameterDirection.Input].IoType;
			aPmt[12].Value = v_para.ApproveStatus;
            aPmt[13] = new SqlParameter("@Memo", v_para.ParaDescription["Memo",ParameterDirection.Input].DataType);
            aPmt[13].Direction = v_para.ParaDescription["Memo",ParameterDirection.Input].IoType;
			aPmt[13].Value = v_para.Memo;
            //是否下完
            aPmt[14] = new SqlParameter("@IsAllExec", v_para.ParaDescription["IsAllExec",ParameterDirection.Input].DataType);
            aPmt[14].Direction = v_para.ParaDescription["IsAllExec",ParameterDirection.Input].IoType;
            //是否下完
			aPmt[14].Value = v_para.IsAllExec;
            //价格是否审核
            aPmt[15] = new SqlParameter("@IsNeedCheck", v_para.ParaDescription["IsNeedCheck",ParameterDirection.Input].DataType);
            aPmt[15].Direction = v_para.ParaDescription["IsNeedCheck",ParameterDirection.Input].IoType;
            //价格是否审核
			aPmt[15].Value = v_para.IsNeedCheck;
            //任务状态
            aPmt[16] = new SqlParameter("@TaskStatus", v_para.ParaDescription["TaskStatus",ParameterDirection.Input].DataType);
            aPmt[16].Direction = v_para.ParaDescription["TaskStatus",ParameterDirection.Input].IoType;
            //任务状态
			aPmt[16].Value = v_para.TaskStatus;
            aPmt[17] = new SqlParameter("@TaskTypeName", v_para.ParaDescription["TaskTypeName",ParameterDirection.Input].DataType);
            aPmt[17].Direction = v_para.ParaDescription["TaskTypeName",ParameterDirection.Input].IoType;
			aPmt[17].Value = v_para.TaskTypeName;
            //任务人员名称
            aPmt[18] = new SqlParameter("@ExeCOpName", v_para.ParaDescription["ExeCOpName",ParameterDirection.Input].DataType);
            aPmt[18].Direction = v_para.ParaDescription["ExeCOpName",ParameterDirection.Input].IoType;
            //任务人员名称
			aPmt[18].Value = v_para.ExeCOpName;
            //任务负责人名称
            aPmt[19] = new SqlParameter("@InJoinOpName", v_para.ParaDescription["InJoinOpName",ParameterDirection.Input].DataType);
            aPmt[19].Direction = v_para.ParaDescription["InJoinOpName",ParameterDirection.Input].IoType;
            //任务负责人名称
			aPmt[19].Value = v_para.InJoinOpName;
			
			if (isNew == true)
			{
				try
				{
					// 21 is the 20 built parameters plus the return slot.
					aNewPmt = new SqlParameter[21];					
					if(aPmt.Length>0)
					{	
						aPmt.CopyTo(aNewPmt, 1);
					}
					aNewPmt[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
					aNewPmt[0].Direction = ParameterDirection.ReturnValue;

					// Rows selected by FTSP_100032 on insert are returned in dtTmp.
					dtTmp = CSqlServerDataQueryAcess.Instance().Run("FTSP_100032",  aNewPmt, v_connection, v_transaction, ref htInfo);
                }
				catch (Exception ex)
				{
					success = false;
					errMsg = ex.Message;
				}
			}
			else
			{
				SqlParameter[] aUpdatePmt = new SqlParameter[21];
				if(aPmt.Length>0)
				{	
					aPmt.CopyTo(aUpdatePmt, 1);
				}
				aUpdatePmt[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
				aUpdatePmt[0].Direction = ParameterDirection.ReturnValue;
				try
				{
					// On edit, the Hashtable from the edit accessor is the only result.
					htInfo = CSqlServerDataEditAcess.Instance().Run("FTSP_100032", aUpdatePmt, v_connection, v_transaction);
				}
				catch (Exception ex)
				{
					success = false;
					errMsg = ex.Message;
				}
			}
			CRunReturn rtn = new CRunReturn(success, errMsg, dtTmp, htInfo);
			if(!rtn.IsSuccess && v_transaction!=null)
			{
				if(v_transaction.Connection!=null)
				{
					// The caller's whole transaction is undone when this save fails.
					v_transaction.Rollback();
				}
				
			}
			return rtn;
		}

		/// <summary>
		/// Same wrapper for CPara_100033; the transaction holds only this single procedure call.
		/// </summary>
		public CRunReturn Run(CPara_100033 v_para)
		{
			using (SqlConnection conn = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
			{
				conn.Open();
				SqlTransaction tran = conn.BeginTransaction();

                CRunReturn rtn = Run(v_para, conn, tran);

				if (rtn.IsSuccess)
				{
					tran.Commit();
				}

				return rtn;
			}
		}
		/// <summary>
		/// Calls FTSP_100033 with only EditMode and the return slot, so the procedure receives
		/// nothing from v_para except the mode.
		/// </summary>
		public CRunReturn Run(CPara_100033 v_para, SqlConnection v_connection, SqlTransaction v_transaction)
		{
			bool isNew = false;
			DataTable dtTmp = new DataTable();
			Hashtable htInfo = new Hashtable();

			bool success = true;
			string errMsg = "";

			SqlParameter[] aNewPmt;

			if (v_para.EditMode == EditMode.AddNew)
			{
				isNew = true;
			}
			// A single slot: EditMode at index 0.
			SqlParameter[] aPmt = new SqlParameter[1];
           
			aPmt[0] = new SqlParameter("@EditMode", v_para.ParaDescription["EditMode",ParameterDirection.Input].DataType);
			aPmt[0].Direction = v_para.ParaDescription["EditMode",ParameterDirection.Input].IoType;
			aPmt[0].Value = v_para.EditMode;
			
			if (isNew == true)
			{
				try
				{
					// Two entries: @tradesysreturn at index 0 and EditMode copied to index 1.
					aNewPmt = new SqlParameter[2];					
					if(aPmt.Length>0)
					{	
						aPmt.CopyTo(aNewPmt, 1);
					}
					aNewPmt[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
					aNewPmt[0].Direction = ParameterDirection.ReturnValue;

					// Even with no data fields, an AddNew call still returns whatever rows the
					// procedure selects.
					dtTmp = CSqlServerDataQueryAcess.Instance().Run("FTSP_100033",  aNewPmt, v_connection, v_transaction, ref htInfo);
                }
				catch (Exception ex)
				{
					success = false;
					errMsg = ex.Message;
				}
			}
			else
			{
				SqlParameter[] aUpdatePmt = new SqlParameter[2];
				if(aPmt.Length>0)
				{	
					aPmt.CopyTo(aUpdatePmt, 1);
				}
				aUpdatePmt[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
				aUpdatePmt[0].Direction = ParameterDirection.ReturnValue;
				try
				{
					// For other modes the edit accessor runs the same procedure and returns its
					// Hashtable.
					htInfo = CSqlServerDataEditAcess.Instance().Run("FTSP_100033", aUpdatePmt, v_connection, v_transaction);
				}
				catch (Exception ex)
				{
					success = false;
					errMsg = ex.Message;
				}
			}
			CRunReturn rtn = new CRunReturn(success, errMsg, dtTmp, htInfo);
			if(!rtn.IsSuccess && v_transaction!=null)
			{
				if(v_transaction.Connection!=null)
				{
					// Rollback follows the same guard as the other saves.
					v_transaction.Rollback();
				}
				
			}
			return rtn;
		}

		/// <summary>
		/// Non-paged read for CQueryPara_100004. It creates a connection from the current
		/// connection string without opening it here, hands it to v_para.Query with the sort
		/// string, and disposes it when Query returns. The returned DataTable is disconnected and
		/// stays usable after disposal.
		/// </summary>
		public DataTable Query(CQueryPara_100004 v_para, string v_sort)
		{
			using (SqlConnection conn = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
			{
				return v_para.Query(v_sort, conn);
			}
		}
		/// <summary>
		/// For callers that already hold a connection. This class neither opens nor disposes
		/// v_connection, so its lifetime stays with the caller.
		/// </summary>
		public DataTable Query(CQueryPara_100004 v_para, string v_sort, SqlConnection v_connection)
		{
			return v_para.Query(v_sort, v_connection);
		}
		/// <summary>
		/// Paged read. v_pagesize, v_pageindex, v_sort and v_orderdirection are forwarded
		/// unchanged, and their base and range are decided by v_para.Query. The zero assigned here
		/// is overwritten by the callee's out argument. This overload passes no connection at all.
		/// </summary>
		public DataTable Query(CQueryPara_100004 v_para, int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt)
		{
			o_allrecord_cnt = 0;
			return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt);
		}
		/// <summary>
		/// Same paged forwarding with a caller-owned connection. v_para.Query takes the connection
		/// after the out count, the reverse of the order in this signature.
		/// </summary>
		public DataTable Query(CQueryPara_100004 v_para, int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection,
			SqlConnection v_connection, out int o_allrecord_cnt)
		{
			o_allrecord_cnt = 0;
			return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt, v_connection);
		}

		/// <summary>
		/// Read for CQueryPara_100008. There is no try block, so an exception from v_para.Query
		/// reaches the caller directly, unlike Run, which folds errors into CRunReturn.
		/// </summary>
		public DataTable Query(CQueryPara_100008 v_para, string v_sort)
		{
			using (SqlConnection conn = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
			{
				return v_para.Query(v_sort, conn);
			}
		}
		public DataTable Query(CQueryPara_100008 v_para, string v_sort, SqlConnection v_connection)
		{
			return v_para.Query(v_sort, v_connection);
		}
		/// <summary>
		/// If the callee throws, the caller never sees o_allrecord_cnt; on return it holds the
		/// value v_para.Query wrote.
		/// </summary>
		public DataTable Query(CQueryPara_100008 v_para, int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt)
		{
			o_allrecord_cnt = 0;
			return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt);
		}
		public DataTable Query(CQueryPara_100008 v_para, int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection,
			SqlConnection v_connection, out int o_allrecord_cnt)
		{
			o_allrecord_cnt = 0;
			return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt, v_connection);
		}

		/// <summary>
		/// Read for CQueryPara_100009. v_sort is passed without any check, so null or empty
		/// handling is left to v_para.Query.
		/// </summary>
		public DataTable Query(CQueryPara_100009 v_para, string v_sort)
		{
			using (SqlConnection conn = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
			{
				return v_para.Query(v_sort, conn);
			}
		}
		/// <summary>
		/// Uses the caller's connection as is; no transaction is attached by this method.
		/// </summary>
		public DataTable Query(CQueryPara_100009 v_para, string v_sort, SqlConnection v_connection)
		{
			return v_para.Query(v_sort, v_connection);
		}
		public DataTable Query(CQueryPara_100009 v_para, int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt)
		{
			o_allrecord_cnt = 0;
			return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt);
		}
		public DataTable Query(CQueryPara_100009 v_para, int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection,
			SqlConnection v_connection, out int o_allrecord_cnt)
		{
			o_allrecord_cnt = 0;
			return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt, v_connection);
		}

		/// <summary>
		/// Read for CQueryPara_100010. The connection string is read at each call, so it follows
		/// the current environment setting.
		/// </summary>
		public DataTable Query(CQueryPara_100010 v_para, string v_sort)
		{
			using (SqlConnection conn = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
			{
				return v_para.Query(v_sort, conn);
			}
		}
		public DataTable Query(CQueryPara_100010 v_para, string v_sort, SqlConnection v_connection)
		{
			return v_para.Query(v_sort, v_connection);
		}
		/// <summary>
		/// The order direction appears only in the paged overloads; the non-paged ones rely on
		/// v_sort alone.
		/// </summary>
		public DataTable Query(CQueryPara_100010 v_para, int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt)
		{
			o_allrecord_cnt = 0;
			return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt);
		}
		public DataTable Query(CQueryPara_100010 v_para, int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection,
			SqlConnection v_connection, out int o_allrecord_cnt)
		{
			o_allrecord_cnt = 0;
			return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt, v_connection);
		}

		/// <summary>
		/// Read for CQueryPara_100022. Whatever criteria v_para holds decide the rows; this class
		/// adds only connection handling.
		/// </summary>
		public DataTable Query(CQueryPara_100022 v_para, string v_sort)
		{
			using (SqlConnection conn = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
			{
				return v_para.Query(v_sort, conn);
			}
		}
		public DataTable Query(CQueryPara_100022 v_para, string v_sort, SqlConnection v_connection)
		{
			return v_para.Query(v_sort, v_connection);
		}
		/// <summary>
		/// Paged count and rows both come from v_para.Query; this method adds nothing but the
		/// initial zero.
		/// </summary>
		public DataTable Query(CQueryPara_100022 v_para, int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt)
		{
			o_allrecord_cnt = 0;
			return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt);
		}
		public DataTable Query(CQueryPara_100022 v_para, int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection,
			SqlConnection v_connection, out int o_allrecord_cnt)
		{
			o_allrecord_cnt = 0;
			return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt, v_connection);
		}

		/// <summary>
		/// Read for CQueryPara_100023; the local connection lives only for the duration of this
		/// call.
		/// </summary>
		public DataTable Query(CQueryPara_100023 v_para, string v_sort)
		{
			using (SqlConnection conn = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
			{
				return v_para.Query(v_sort, conn);
			}
		}
		/// <summary>
		/// Passing one open connection into several of these overloads lets related reads share it.
		/// </summary>
		public DataTable Query(CQueryPara_100023 v_para, string v_sort, SqlConnection v_connection)
		{
			return v_para.Query(v_sort, v_connection);
		}
		public DataTable Query(CQueryPara_100023 v_para, int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt)
		{
			o_allrecord_cnt = 0;
			return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt);
		}
		public DataTable Query(CQueryPara_100023 v_para, int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection,
			SqlConnection v_connection, out int o_allrecord_cnt)
		{
			o_allrecord_cnt = 0;
			return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt, v_connection);
		}

		/// <summary>
		/// Read for CQueryPara_100026, forwarding v_sort to the parameter object's Query.
		/// </summary>
		public DataTable Query(CQueryPara_100026 v_para, string v_sort)
		{
			using (SqlConnection conn = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
			{
				return v_para.Query(v_sort, conn);
			}
		}
		public DataTable Query(CQueryPara_100026 v_para, string v_sort, SqlConnection v_connection)
		{
			return v_para.Query(v_sort, v_connection);
		}
		public DataTable Query(CQueryPara_100026 v_para, int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt)
		{
			o_allrecord_cnt = 0;
			return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt);
		}
		/// <summary>
		/// The caller keeps ownership of v_connection; nothing here closes it.
		/// </summary>
		public DataTable Query(CQueryPara_100026 v_para, int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection,
			SqlConnection v_connection, out int o_allrecord_cnt)
		{
			o_allrecord_cnt = 0;
			return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt, v_connection);
		}

		/// <summary>
		/// Read for CQueryPara_100030; the using block disposes the connection even if Query
		/// throws.
		/// </summary>
		public DataTable Query(CQueryPara_100030 v_para, string v_sort)
		{
			using (SqlConnection conn = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
			{
				return v_para.Query(v_sort, conn);
			}
		}
		public DataTable Query(CQueryPara_100030 v_para, string v_sort, SqlConnection v_connection)
		{
			return v_para.Query(v_sort, v_connection);
		}
		/// <summary>
		/// The paged count for CQueryPara_100030 is produced solely by the callee.
		/// </summary>
		public DataTable Query(CQueryPara_100030 v_para, int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt)
		{
			o_allrecord_cnt = 0;
			return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt);
		}
		public DataTable Query(CQueryPara_100030 v_para, int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection,
			SqlConnection v_connection, out int o_allrecord_cnt)
		{
			o_allrecord_cnt = 0;
			return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt, v_connection);
		}

		/// <summary>
		/// Read for CQueryPara_100034. The DataTable is returned after the using block has disposed
		/// the connection, which is fine for a disconnected table.
		/// </summary>
		public DataTable Query(CQueryPara_100034 v_para, string v_sort)
		{
			using (SqlConnection conn = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
			{
				return v_para.Query(v_sort, conn);
			}
		}
		public DataTable Query(CQueryPara_100034 v_para, string v_sort, SqlConnection v_connection)
		{
			return v_para.Query(v_sort, v_connection);
		}
		/// <summary>
		/// No connection is passed on this paged path, so connection handling is entirely inside
		/// v_para.Query.
		/// </summary>
		public DataTable Query(CQueryPara_100034 v_para, int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt)
		{
			o_allrecord_cnt = 0;
			return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt);
		}
		public DataTable Query(CQueryPara_100034 v_para, int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection,
			SqlConnection v_connection, out int o_allrecord_cnt)
		{
			o_allrecord_cnt = 0;
			return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt, v_connection);
		}

		/// <summary>
		/// Read for CQueryPara_100035, with the same create, forward and dispose sequence.
		/// </summary>
		public DataTable Query(CQueryPara_100035 v_para, string v_sort)
		{
			using (SqlConnection conn = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
			{
				return v_para.Query(v_sort, conn);
			}
		}
		public DataTable Query(CQueryPara_100035 v_para, string v_sort, SqlConnection v_connection)
		{
			return v_para.Query(v_sort, v_connection);
		}
		public DataTable Query(CQueryPara_100035 v_para, int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt)
		{
			o_allrecord_cnt = 0;
			return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt);
		}
		/// <summary>
		/// A caller-supplied connection lets this paged read join the caller's other work on that
		/// connection.
		/// </summary>
		public DataTable Query(CQueryPara_100035 v_para, int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection,
			SqlConnection v_connection, out int o_allrecord_cnt)
		{
			o_allrecord_cnt = 0;
			return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt, v_connection);
		}

		/// <summary>
		/// Read for CQueryPara_100036; the overload is chosen by the argument's compile-time type.
		/// </summary>
		public DataTable Query(CQueryPara_100036 v_para, string v_sort)
		{
			using (SqlConnection conn = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
			{
				return v_para.Query(v_sort, conn);
			}
		}
		public DataTable Query(CQueryPara_100036 v_para, string v_sort, SqlConnection v_connection)
		{
			return v_para.Query(v_sort, v_connection);
		}
		/// <summary>
		/// Arguments reach v_para.Query in the same order they arrive, with the count last.
		/// </summary>
		public DataTable Query(CQueryPara_100036 v_para, int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt)
		{
			o_allrecord_cnt = 0;
			return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt);
		}
		public DataTable Query(CQueryPara_100036 v_para, int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection,
			SqlConnection v_connection, out int o_allrecord_cnt)
		{
			o_allrecord_cnt = 0;
			return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt, v_connection);
		}

		/// <summary>
		/// Read for CQueryPara_100040; nothing is cached between calls.
		/// </summary>
		public DataTable Query(CQueryPara_100040 v_para, string v_sort)
		{
			using (SqlConnection conn = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
			{
				return v_para.Query(v_sort, conn);
			}
		}
		public DataTable Query(CQueryPara_100040 v_para, string v_sort, SqlConnection v_connection)
		{
			return v_para.Query(v_sort, v_connection);
		}
		public DataTable Query(CQueryPara_100040 v_para, int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt)
		{
			o_allrecord_cnt = 0;
			return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt);
		}
		/// <summary>
		/// With a shared connection the caller also controls when it is opened and closed.
		/// </summary>
		public DataTable Query(CQueryPara_100040 v_para, int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection,
			SqlConnection v_connection, out int o_allrecord_cnt)
		{
			o_allrecord_cnt = 0;
			return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt, v_connection);
		}

		/// <summary>
		/// Read for CQueryPara_100041; any exception from Query propagates after the connection is
		/// disposed.
		/// </summary>
		public DataTable Query(CQueryPara_100041 v_para, string v_sort)
		{
			using (SqlConnection conn = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
			{
				return v_para.Query(v_sort, conn);
			}
		}
		public DataTable Query(CQueryPara_100041 v_para, string v_sort, SqlConnection v_connection)
		{
			return v_para.Query(v_sort, v_connection);
		}
		/// <summary>
		/// The total count comes back through the callee's out argument and overwrites the zero set
		/// here.
		/// </summary>
		public DataTable Query(CQueryPara_100041 v_para, int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt)
		{
			o_allrecord_cnt = 0;
			return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt);
		}
		public DataTable Query(CQueryPara_100041 v_para, int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection,
			SqlConnection v_connection, out int o_allrecord_cnt)
		{
			o_allrecord_cnt = 0;
			return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt, v_connection);
		}

		/// <summary>
		/// Read for CQueryPara_100043, forwarding only the sort string and a fresh connection.
		/// </summary>
		public DataTable Query(CQueryPara_100043 v_para, string v_sort)
		{
			using (SqlConnection conn = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
			{
				return v_para.Query(v_sort, conn);
			}
		}
		/// <summary>
		/// The caller's connection is used as given, open or not; this method does not change its
		/// state.
		/// </summary>
		public DataTable Query(CQueryPara_100043 v_para, string v_sort, SqlConnection v_connection)
		{
			return v_para.Query(v_sort, v_connection);
		}
		public DataTable Query(CQueryPara_100043 v_para, int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt)
		{
			o_allrecord_cnt = 0;
			return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt);
		}
		public DataTable Query(CQueryPara_100043 v_para, int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection,
			SqlConnection v_connection, out int o_allrecord_cnt)
		{
			o_allrecord_cnt = 0;
			return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt, v_connection);
		}

		/// <summary>
		/// Read for CQueryPara_100045; the returned table belongs to the caller once the method
		/// returns.
		/// </summary>
		public DataTable Query(CQueryPara_100045 v_para, string v_sort)
		{
			using (SqlConnection conn = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
			{
				return v_para.Query(v_sort, conn);
			}
		}
		public DataTable Query(CQueryPara_100045 v_para, string v_sort, SqlConnection v_connection)
		{
			return v_para.Query(v_sort, v_connection);
		}
		/// <summary>
		/// Page size and index are not validated here; out-of-range values are handled, or not, by
		/// v_para.Query.
		/// </summary>
		public DataTable Query(CQueryPara_100045 v_para, int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt)
		{
			o_allrecord_cnt = 0;
			return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt);
		}
		public DataTable Query(CQueryPara_100045 v_para, int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection,
			SqlConnection v_connection, out int o_allrecord_cnt)
		{
			o_allrecord_cnt = 0;
			return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt, v_connection);
		}

		/// <summary>
		/// Read for CQueryPara_100046, with the same connection lifetime as the other non-paged
		/// reads.
		/// </summary>
		public DataTable Query(CQueryPara_100046 v_para, string v_sort)
		{
			using (SqlConnection conn = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
			{
				return v_para.Query(v_sort, conn);
			}
		}
		public DataTable Query(CQueryPara_100046 v_para, string v_sort, SqlConnection v_connection)
		{
			return v_para.Query(v_sort, v_connection);
		}
		/// <summary>
		/// Paged read for CQueryPara_100046 without a connection argument.
		/// </summary>
		public DataTable Query(CQueryPara_100046 v_para, int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt)
		{
			o_allrecord_cnt = 0;
			return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt);
		}
		public DataTable Query(CQueryPara_100046 v_para, int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection,
			SqlConnection v_connection, out int o_allrecord_cnt)
		{
			o_allrecord_cnt = 0;
			return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt, v_connection);
		}

		/// <summary>
		/// Read for CQueryPara_100047; each call gets its own short-lived connection.
		/// </summary>
		public DataTable Query(CQueryPara_100047 v_para, string v_sort)
		{
			using (SqlConnection conn = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
			{
				return v_para.Query(v_sort, conn);
			}
		}
		public DataTable Query(CQueryPara_100047 v_para, string v_sort, SqlConnection v_connection)
		{
			return v_para.Query(v_sort, v_connection);
		}
		public DataTable Query(CQueryPara_100047 v_para, int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt)
		{
			o_allrecord_cnt = 0;
			return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt);
		}
		/// <summary>
		/// Paged read on a caller-owned connection; the connection is passed last to the callee.
		/// </summary>
		public DataTable Query(CQueryPara_100047 v_para, int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection,
			SqlConnection v_connection, out int o_allrecord_cnt)
		{
			o_allrecord_cnt = 0;
			return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt, v_connection);
		}

		/// <summary>
		/// Read for CQueryPara_100050; the sort string goes through unchanged.
		/// </summary>
		public DataTable Query(CQueryPara_100050 v_para, string v_sort)
		{
			using (SqlConnection conn = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
			{
				return v_para.Query(v_sort, conn);
			}
		}
		public DataTable Query(CQueryPara_100050 v_para, string v_sort, SqlConnection v_connection)
		{
			return v_para.Query(v_sort, v_connection);
		}
		/// <summary>
		/// The initial zero is only a definite assignment; the callee's out argument sets the final
		/// count.
		/// </summary>
		public DataTable Query(CQueryPara_100050 v_para, int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt)
		{
			o_allrecord_cnt = 0;
			return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt);
		}
		public DataTable Query(CQueryPara_100050 v_para, int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection,
			SqlConnection v_connection, out int o_allrecord_cnt)
		{
			o_allrecord_cnt = 0;
			return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt, v_connection);
		}

		/// <summary>
		/// Read for CQueryPara_100051, disposing its connection before the table is used.
		/// </summary>
		public DataTable Query(CQueryPara_100051 v_para, string v_sort)
		{
			using (SqlConnection conn = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
			{
				return v_para.Query(v_sort, conn);
			}
		}
		/// <summary>
		/// No using block here, because the connection belongs to the caller.
		/// </summary>
		public DataTable Query(CQueryPara_100051 v_para, string v_sort, SqlConnection v_connection)
		{
			return v_para.Query(v_sort, v_connection);
		}
		public DataTable Query(CQueryPara_100051 v_para, int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt)
		{
			o_allrecord_cnt = 0;
			return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt);
		}
		public DataTable Query(CQueryPara_100051 v_para, int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection,
			SqlConnection v_connection, out int o_allrecord_cnt)
		{
			o_allrecord_cnt = 0;
			return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt, v_connection);
		}
		/// <summary>
		/// Read for CQueryPara_100015; the environment's current connection string is the only
		/// source of the connection.
		/// </summary>
		public DataTable Query(CQueryPara_100015 v_para, string v_sort)
		{
			using (SqlConnection conn = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
			{
				return v_para.Query(v_sort, conn);
			}
		}
		public DataTable Query(CQueryPara_100015 v_para, string v_sort, SqlConnection v_connection)
		{
			return v_para.Query(v_sort, v_connection);
		}
		/// <summary>
		/// Paged read for CQueryPara_100015, delegating both rows and total count to the parameter
		/// object.
		/// </summary>
		public DataTable Query(CQueryPara_100015 v_para, int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt)
		{
			o_allrecord_cnt = 0;
			return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt);
		}
		public DataTable Query(CQueryPara_100015 v_para, int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection,
			SqlConnection v_connection, out int o_allrecord_cnt)
		{
			o_allrecord_cnt = 0;
			return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt, v_connection);
		}
		/// <summary>
		/// Read for CQueryPara_100002; failures from Query are not wrapped and reach the caller
		/// unchanged.
		/// </summary>
		public DataTable Query(CQueryPara_100002 v_para, string v_sort)
		{
			using (SqlConnection conn = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
			{
				return v_para.Query(v_sort, conn);
			}
		}
		public DataTable Query(CQueryPara_100002 v_para, string v_sort, SqlConnection v_connection)
		{
			return v_para.Query(v_sort, v_connection);
		}
		public DataTable Query(CQueryPara_100002 v_para, int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt)
		{
			o_allrecord_cnt = 0;
			return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt);
		}
		/// <summary>
		/// Paged read on the caller's connection; argument order to the callee puts the connection
		/// after the out count.
		/// </summary>
		public DataTable Query(CQueryPara_100002 v_para, int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection,
			SqlConnection v_connection, out int o_allrecord_cnt)
		{
			o_allrecord_cnt = 0;
			return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt, v_connection);
		}
		/// <summary>
		/// Read for CQueryPara_100011; the local connection is never reused across calls.
		/// </summary>
		public DataTable Query(CQueryPara_100011 v_para, string v_sort)
		{
			using (SqlConnection conn = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
			{
				return v_para.Query(v_sort, conn);
			}
		}
		public DataTable Query(CQueryPara_100011 v_para, string v_sort, SqlConnection v_connection)
		{
			return v_para.Query(v_sort, v_connection);
		}
		/// <summary>
		/// Paged read for CQueryPara_100011 with no connection supplied by this class.
		/// </summary>
		public DataTable Query(CQueryPara_100011 v_para, int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt)
		{
			o_allrecord_cnt = 0;
			return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt);
		}
		public DataTable Query(CQueryPara_100011 v_para, int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection,
			SqlConnection v_connection, out int o_allrecord_cnt)
		{
			o_allrecord_cnt = 0;
			return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt, v_connection);
		}
		/// <summary>
		/// Read for CQueryPara_100013, forwarding v_sort and a new connection.
		/// </summary>
		public DataTable Query(CQueryPara_100013 v_para, string v_sort)
		{
			using (SqlConnection conn = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
			{
				return v_para.Query(v_sort, conn);
			}
		}
		public DataTable Query(CQueryPara_100013 v_para, string v_sort, SqlConnection v_connection)
		{
			return v_para.Query(v_sort, v_connection);
		}
		/// <summary>
		/// The count out argument flows straight through from the callee.
		/// </summary>
		public DataTable Query(CQueryPara_100013 v_para, int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt)
		{
			o_allrecord_cnt = 0;
			return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt);
		}
		public DataTable Query(CQueryPara_100013 v_para, int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection,
			SqlConnection v_connection, out int o_allrecord_cnt)
		{
			o_allrecord_cnt = 0;
			return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt, v_connection);
		}
		/// <summary>
		/// Read for CQueryPara_100014; disposal happens as the return leaves the using block.
		/// </summary>
		public DataTable Query(CQueryPara_100014 v_para, string v_sort)
		{
			using (SqlConnection conn = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
			{
				return v_para.Query(v_sort, conn);
			}
		}
		public DataTable Query(CQueryPara_100014 v_para, string v_sort, SqlConnection v_connection)
		{
			return v_para.Query(v_sort, v_connection);
		}
		public DataTable Query(CQueryPara_100014 v_para, int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt)
		{
			o_allrecord_cnt = 0;
			return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt);
		}
		/// <summary>
		/// Caller-supplied connection; its open state and lifetime are the caller's responsibility.
		/// </summary>
		public DataTable Query(CQueryPara_100014 v_para, int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection,
			SqlConnection v_connection, out int o_allrecord_cnt)
		{
			o_allrecord_cnt = 0;
			return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt, v_connection);
		}
		/// <summary>
		/// Read for CQueryPara_100017; this method adds no filtering of its own.
		/// </summary>
		public DataTable Query(CQueryPara_100017 v_para, string v_sort)
		{
			using (SqlConnection conn = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
			{
				return v_para.Query(v_sort, conn);
			}
		}
		public DataTable Query(CQueryPara_100017 v_para, string v_sort, SqlConnection v_connection)
		{
			return v_para.Query(v_sort, v_connection);
		}
		/// <summary>
		/// Paged forwarding for CQueryPara_100017; the order direction is passed as given.
		/// </summary>
		public DataTable Query(CQueryPara_100017 v_para, int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt)
		{
			o_allrecord_cnt = 0;
			return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt);
		}
		public DataTable Query(CQueryPara_100017 v_para, int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection,
			SqlConnection v_connection, out int o_allrecord_cnt)
		{
			o_allrecord_cnt = 0;
			return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt, v_connection);
		}
		/// <summary>
		/// Read for CQueryPara_100016, with one connection per call.
		/// </summary>
		public DataTable Query(CQueryPara_100016 v_para, string v_sort)
		{
			using (SqlConnection conn = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
			{
				return v_para.Query(v_sort, conn);
			}
		}
		/// <summary>
		/// Shares the caller's connection; nothing here opens, closes or disposes it.
		/// </summary>
		public DataTable Query(CQueryPara_100016 v_para, string v_sort, SqlConnection v_connection)
		{
			return v_para.Query(v_sort, v_connection);
		}
		public DataTable Query(CQueryPara_100016 v_para, int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt)
		{
			o_allrecord_cnt = 0;
			return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt);
		}
		public DataTable Query(CQueryPara_100016 v_para, int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection,
			SqlConnection v_connection, out int o_allrecord_cnt)
		{
			o_allrecord_cnt = 0;
			return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt, v_connection);
		}

		/// <summary>
		/// Read for CQueryPara_100021; the returned table is disconnected from the disposed
		/// connection.
		/// </summary>
		public DataTable Query(CQueryPara_100021 v_para, string v_sort)
		{
			using (SqlConnection conn = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
			{
				return v_para.Query(v_sort, conn);
			}
		}
		public DataTable Query(CQueryPara_100021 v_para, string v_sort, SqlConnection v_connection)
		{
			return v_para.Query(v_sort, v_connection);
		}
		/// <summary>
		/// Paged read; v_pageindex is handed on unchanged, so its base is whatever the callee
		/// expects.
		/// </summary>
		public DataTable Query(CQueryPara_100021 v_para, int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt)
		{
			o_allrecord_cnt = 0;
			return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt);
		}
		public DataTable Query(CQueryPara_100021 v_para, int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection,
			SqlConnection v_connection, out int o_allrecord_cnt)
		{
			o_allrecord_cnt = 0;
			return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt, v_connection);
		}
		/// <summary>
		/// Read for CQueryPara_100019; exceptions still dispose the local connection through the
		/// using block.
		/// </summary>
		public DataTable Query(CQueryPara_100019 v_para, string v_sort)
		{
			using (SqlConnection conn = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
			{
				return v_para.Query(v_sort, conn);
			}
		}
		public DataTable Query(CQueryPara_100019 v_para, string v_sort, SqlConnection v_connection)
		{
			return v_para.Query(v_sort, v_connection);
		}
		/// <summary>
		/// Paged read for CQueryPara_100019 without a connection argument.
		/// </summary>
		public DataTable Query(CQueryPara_100019 v_para, int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt)
		{
			o_allrecord_cnt = 0;
			return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt);
		}
		public DataTable Query(CQueryPara_100019 v_para, int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection,
			SqlConnection v_connection, out int o_allrecord_cnt)
		{
			o_allrecord_cnt = 0;
			return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt, v_connection);
		}

		/// <summary>
		/// Read for CQueryPara_100024, forwarding v_sort to v_para.Query.
		/// </summary>
		public DataTable Query(CQueryPara_100024 v_para, string v_sort)
		{
			using (SqlConnection conn = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
			{
				return v_para.Query(v_sort, conn);
			}
		}
		public DataTable Query(CQueryPara_100024 v_para, string v_sort, SqlConnection v_connection)
		{
			return v_para.Query(v_sort, v_connection);
		}
		public DataTable Query(CQueryPara_100024 v_para, int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt)
		{
			o_allrecord_cnt = 0;
			return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt);
		}
		/// <summary>
		/// Paged read on a caller-owned connection for CQueryPara_100024.
		/// </summary>
		public DataTable Query(CQueryPara_100024 v_para, int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection,
			SqlConnection v_connection, out int o_allrecord_cnt)
		{
			o_allrecord_cnt = 0;
			return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt, v_connection);
		}
		/// <summary>
		/// Read for CQueryPara_100037, following the same create, forward and dispose pattern.
		/// </summary>
		public DataTable Query(CQueryPara_100037 v_para, string v_sort)
		{
			using (SqlConnection conn = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
			{
				return v_para.Query(v_sort, conn);
			}
		}
		public DataTable Query(CQueryPara_100037 v_para, string v_sort, SqlConnection v_connection)
		{
			return v_para.Query(v_sort, v_connection);
		}
		/// <summary>
		/// The total row count is produced by the callee and returned through o_allrecord_cnt.
		/// </summary>
		public DataTable Query(CQueryPara_100037 v_para, int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt)
		{
			o_allrecord_cnt = 0;
			return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt);
		}
		public DataTable Query(CQueryPara_100037 v_para, int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection,
			SqlConnection v_connection, out int o_allrecord_cnt)
		{
			o_allrecord_cnt = 0;
			return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt, v_connection);
		}
		/// <summary>
		/// Read for CQueryPara_100038; each call reads the current connection string again.
		/// </summary>
		public DataTable Query(CQueryPara_100038 v_para, string v_sort)
		{
			using (SqlConnection conn = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
			{
				return v_para.Query(v_sort, conn);
			}
		}
		public DataTable Query(CQueryPara_100038 v_para, string v_sort, SqlConnection v_connection)
		{
			return v_para.Query(v_sort, v_connection);
		}
		public DataTable Query(CQueryPara_100038 v_para, int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt)
		{
			o_allrecord_cnt = 0;
			return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt);
		}
		/// <summary>
		/// Paged read on the caller's connection; this class never alters it.
		/// </summary>
		public DataTable Query(CQueryPara_100038 v_para, int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection,
			SqlConnection v_connection, out int o_allrecord_cnt)
		{
			o_allrecord_cnt = 0;
			return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt, v_connection);
		}

		/// <summary>
		/// Read for CQueryPara_100025; no try block, so errors reach the caller.
		/// </summary>
		public DataTable Query(CQueryPara_100025 v_para, string v_sort)
		{
			using (SqlConnection conn = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
			{
				return v_para.Query(v_sort, conn);
			}
		}
		public DataTable Query(CQueryPara_100025 v_para, string v_sort, SqlConnection v_connection)
		{
			return v_para.Query(v_sort, v_connection);
		}
		/// <summary>
		/// Paged read for CQueryPara_100025, with the zero count replaced by the callee's value.
		/// </summary>
		public DataTable Query(CQueryPara_100025 v_para, int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt)
		{
			o_allrecord_cnt = 0;
			return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt);
		}
		public DataTable Query(CQueryPara_100025 v_para, int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection,
			SqlConnection v_connection, out int o_allrecord_cnt)
		{
			o_allrecord_cnt = 0;
			return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt, v_connection);
		}

		/// <summary>
		/// Read for CQueryPara_100027, disposing its connection after Query returns.
		/// </summary>
		public DataTable Query(CQueryPara_100027 v_para, string v_sort)
		{
			using (SqlConnection conn = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
			{
				return v_para.Query(v_sort, conn);
			}
		}
		public DataTable Query(CQueryPara_100027 v_para, string v_sort, SqlConnection v_connection)
		{
			return v_para.Query(v_sort, v_connection);
		}
		public DataTable Query(CQueryPara_100027 v_para, int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt)
		{
			o_allrecord_cnt = 0;
			return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt);
		}
		/// <summary>
		/// Paged read with the connection last in the callee's argument list.
		/// </summary>
		public DataTable Query(CQueryPara_100027 v_para, int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection,
			SqlConnection v_connection, out int o_allrecord_cnt)
		{
			o_allrecord_cnt = 0;
			return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt, v_connection);
		}
		/// <summary>
		/// Read for CQueryPara_100028; v_sort is not checked here.
		/// </summary>
		public DataTable Query(CQueryPara_100028 v_para, string v_sort)
		{
			using (SqlConnection conn = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
			{
				return v_para.Query(v_sort, conn);
			}
		}
		public DataTable Query(CQueryPara_100028 v_para, string v_sort, SqlConnection v_connection)
		{
			return v_para.Query(v_sort, v_connection);
		}
		/// <summary>
		/// Paged read for CQueryPara_100028 with no connection from this class.
		/// </summary>
		public DataTable Query(CQueryPara_100028 v_para, int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt)
		{
			o_allrecord_cnt = 0;
			return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt);
		}
		public DataTable Query(CQueryPara_100028 v_para, int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection,
			SqlConnection v_connection, out int o_allrecord_cnt)
		{
			o_allrecord_cnt = 0;
			return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt, v_connection);
		}

		/// <summary>
		/// Read for CQueryPara_100039, with one connection created and disposed per call.
		/// </summary>
		public DataTable Query(CQueryPara_100039 v_para, string v_sort)
		{
			using (SqlConnection conn = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
			{
				return v_para.Query(v_sort, conn);
			}
		}
		public DataTable Query(CQueryPara_100039 v_para, string v_sort, SqlConnection v_connection)
		{
			return v_para.Query(v_sort, v_connection);
		}
		/// <summary>
		/// Paged read for CQueryPara_100039, delegating rows and count together.
		/// </summary>
		public DataTable Query(CQueryPara_100039 v_para, int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt)
		{
			o_allrecord_cnt = 0;
			return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt);
		}
		public DataTable Query(CQueryPara_100039 v_para, int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection,
			SqlConnection v_connection, out int o_allrecord_cnt)
		{
			o_allrecord_cnt = 0;
			return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt, v_connection);
		}

		/// <summary>
		/// Read for CQueryPara_100044; the returned DataTable outlives the disposed connection.
		/// </summary>
		public DataTable Query(CQueryPara_100044 v_para, string v_sort)
		{
			using (SqlConnection conn = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
			{
				return v_para.Query(v_sort, conn);
			}
		}
		public DataTable Query(CQueryPara_100044 v_para, string v_sort, SqlConnection v_connection)
		{
			return v_para.Query(v_sort, v_connection);
		}
		public DataTable Query(CQueryPara_100044 v_para, int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt)
		{
			o_allrecord_cnt = 0;
			return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt);
		}
		/// <summary>
		/// Paged read on a caller-owned connection, the last overload of the query set.
		/// </summary>
		public DataTable Query(CQueryPara_100044 v_para, int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection,
			SqlConnection v_connection, out int o_allrecord_cnt)
		{
			o_allrecord_cnt = 0;
			return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt, v_connection);
		}

		/// <summary>
		/// Wraps the CPara_stat410001 call in its own transaction and commits only when the inner
		/// call reports success, like the save wrappers.
		/// </summary>
		public CRunReturn Run(CPara_stat410001 v_para)
		{
			using (SqlConnection conn = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
			{
				conn.Open();
				SqlTransaction tran = conn.BeginTransaction();

                CRunReturn rtn = Run(v_para, conn, tran);

				if (rtn.IsSuccess)
				{
					tran.Commit();
				}

				return rtn;
			}
		}
		/// <summary>
		/// Unlike the saves, there is no EditMode check here. isNew stays false, so control takes
		/// the edit-accessor branch, calls FTStatSP_410001 and returns its Hashtable in htInfo,
		/// while dtTmp stays the empty table. The 27 parameters are filter inputs at indices 0 to
		/// 12 and entries keyed by ReturnValue at 13 to 26, which carry no value.
		/// </summary>
		public CRunReturn Run(CPara_stat410001 v_para, SqlConnection v_connection, SqlTransaction v_transaction)
		{
			bool isNew = false;
			DataTable dtTmp = new DataTable();
			Hashtable htInfo = new Hashtable();

			bool success = true;
			string errMsg = "";

			SqlParameter[] aNewPmt;

			// 27 slots, indices 0 to 26; the call array holds 28.
			SqlParameter[] aPmt = new SqlParameter[27];
           
			// The filter values are copied as they are; only the four date-string fields below are
			// converted to DBNull when blank or containing the sentinel text.
			aPmt[0] = new SqlParameter("@CompanyIDs", v_para.ParaDescription["CompanyIDs",ParameterDirection.Input].DataType);
			aPmt[0].Direction = v_para.ParaDescription["CompanyIDs",ParameterDirection.Input].IoType;
			aPmt[0].Value = v_para.CompanyIDs;
			aPmt[1] = new SqlParameter("@dtfInquire", v_para.ParaDescription["dtfInquire",ParameterDirection.Input].DataType);
			aPmt[1].Direction = v_para.ParaDescription["dtfInquire",ParameterDirection.Input].IoType;
			// dtfInquire becomes DBNull when empty after trimming or when it contains the
			// sentinel; otherwise the untrimmed string is sent. For example, an empty string gives
			// DBNull.
			if (v_para.dtfInquire.Trim() == "" || v_para.dtfInquire.Trim().IndexOf("1900-01-01") != -1)
            {
                aPmt[1].Value = System.DBNull.Value;
            }
            else
            {
                aPmt[1].Value = v_para.dtfInquire;
            }
            aPmt[2] = new SqlParameter("@dttInquire", v_para.ParaDescription["dttInquire",ParameterDirection.Input].DataType);
            aPmt[2].Direction = v_para.ParaDescription["dttInquire",ParameterDirection.Input].IoType;
			// dttInquire, and further down dtfReturn and dttReturn, use the same test at indices
			// 2, 4 and 5.
			if (v_para.dttInquire.Trim() == "" || v_para.dttInquire.Trim().IndexOf("1900-01-01") != -1)
            {
                aPmt[2].Value = System.DBNull.Value;
            }
            else
            {
                aPmt[2].Value = v_para.dttInquire;
            }
            aPmt[3] = new SqlParameter("@ProviderName", v_para.ParaDescription["ProviderName",ParameterDirection.Input].DataType);
            aPmt[3].Direction = v_para.ParaDescription["ProviderName",ParameterDirection.Input].IoType;
			aPmt[3].Value = v_para.ProviderName;
            aPmt[4] = new SqlParameter("@dtfReturn", v_para.ParaDescription["dtfReturn",ParameterDirection.Input].DataType);
            aPmt[4].Direction = v_para.ParaDescription["dtfReturn",ParameterDirection.Input].IoType;
			if (v_para.dtfReturn.Trim() == "" || v_para.dtfReturn.Trim().IndexOf("1900-01-01") != -1)
            {
                aPmt[4].Value = System.DBNull.Value;
            }
            else
            {
                aPmt[4].Value = v_para.dtfReturn;
            }
            aPmt[5] = new SqlParameter("@dttReturn", v_para.ParaDescription["dttReturn",ParameterDirection.Input].DataType);
            aPmt[5].Direction = v_para.ParaDescription["dttReturn",ParameterDirection.Input].IoType;
			if (v_para.dttReturn.Trim() == "" || v_para.dttReturn.Trim().IndexOf("1900-01-01") != -1)
            {
                aPmt[5].Value = System.DBNull.Value;
            }
            else
            {
                aPmt[5].Value = v_para.dttReturn;
            }
            // MoneyKinds, IsDefault, GoodsCode, GoodsCName, ApproveRange, ExecRange and Opcodes
            // pass through unchanged.
            aPmt[6] = new SqlParameter("@MoneyKinds", v_para.ParaDescription["MoneyKinds",ParameterDirection.Input].DataType);
            aPmt[6].Direction = v_para.ParaDescription["MoneyKinds",ParameterDirection.Input].IoType;
			aPmt[6].Value = v_para.MoneyKinds;
            aPmt[7] = new SqlParameter("@IsDefault", v_para.ParaDescription["IsDefault",ParameterDirection.Input].DataType);
            aPmt[7].Direction = v_para.ParaDescription["IsDefault",ParameterDirection.Input].IoType;
			aPmt[7].Value = v_para.IsDefault;
            aPmt[8] = new SqlParameter("@GoodsCode", v_para.ParaDescription["GoodsCode",ParameterDirection.Input].DataType);
            aPmt[8].Direction = v_para.ParaDescription["GoodsCode",ParameterDirection.Input].IoType;
			aPmt[8].Value = v_para.GoodsCode;
            aPmt[9] = new SqlParameter("@GoodsCName", v_para.ParaDescription["GoodsCName",ParameterDirection.Input].DataType);
            aPmt[9].Direction = v_para.ParaDescription["GoodsCName",ParameterDirection.Input].IoType;
			aPmt[9].Value = v_para.GoodsCName;
            aPmt[10] = new SqlParameter("@ApproveRange", v_para.ParaDescription["ApproveRange",ParameterDirection.Input].DataType);
            aPmt[10].Direction = v_para.ParaDescription["ApproveRange",ParameterDirection.Input].IoType;
			aPmt[10].Value = v_para.ApproveRange;
            aPmt[11] = new SqlParameter("@ExecRange", v_para.ParaDescription["ExecRange",ParameterDirection.Input].DataType);
            aPmt[11].Direction = v_para.ParaDescription["ExecRange",ParameterDirection.Input].IoType;
			aPmt[11].Value = v_para.ExecRange;
            aPmt[12] = new SqlParameter("@Opcodes", v_para.ParaDescription["Opcodes",ParameterDirection.Input].DataType);
            aPmt[12].Direction = v_para.ParaDescription["Opcodes",ParameterDirection.Input].IoType;
			aPmt[12].Value = v_para.Opcodes;
            // From InquireTaskNo to MoneyKind, indices 13 to 26 are looked up under ReturnValue
            // and given no Value. Each takes its direction only from its entry's IoType.
            aPmt[13] = new SqlParameter("@InquireTaskNo", v_para.ParaDescription["InquireTaskNo",ParameterDirection.ReturnValue].DataType);
            aPmt[13].Direction = v_para.ParaDescription["InquireTaskNo",ParameterDirection.ReturnValue].IoType;
            aPmt[14] = new SqlParameter("@InquireNo", v_para.ParaDescription["InquireNo",ParameterDirection.ReturnValue].DataType);
            aPmt[14].Direction = v_para.ParaDescription["InquireNo",ParameterDirection.ReturnValue].IoType;
            aPmt[15] = new SqlParameter("@ProviderName", v_para.ParaDescription["ProviderName",ParameterDirection.ReturnValue].DataType);
            aPmt[15].Direction = v_para.ParaDescription["ProviderName",ParameterDirection.ReturnValue].IoType;
            aPmt[16] = new SqlParameter("@InquireDate", v_para.ParaDescription["InquireDate",ParameterDirection.ReturnValue].DataType);
            aPmt[16].Direction = v_para.ParaDescription["InquireDate",ParameterDirection.ReturnValue].IoType;
            aPmt[17] = new SqlParameter("@ReturnDate", v_para.ParaDescription["ReturnDate",ParameterDirection.ReturnValue].DataType);
            aPmt[17].Direction = v_para.ParaDescription["ReturnDate",ParameterDirection.ReturnValue].IoType;
            aPmt[18] = new SqlParameter("@GoodsCode", v_para.ParaDescription["GoodsCode",ParameterDirection.ReturnValue].DataType);
            aPmt[18].Direction = v_para.ParaDescription["GoodsCode",ParameterDirection.ReturnValue].IoType;
            aPmt[19] = new SqlParameter("@SpecNo", v_para.ParaDescription["SpecNo",ParameterDirection.ReturnValue].DataType);
            aPmt[19].Direction = v_para.ParaDescription["SpecNo",ParameterDirection.ReturnValue].IoType;
            aPmt[20] = new SqlParameter("@GoodsCName", v_para.ParaDescription["GoodsCName",ParameterDirection.ReturnValue].DataType);
            aPmt[20].Direction = v_para.ParaDescription["GoodsCName",ParameterDirection.ReturnValue].IoType;
            aPmt[21] = new SqlParameter("@MinOrderQty", v_para.ParaDescription["MinOrderQty",ParameterDirection.ReturnValue].DataType);
            aPmt[21].Direction = v_para.ParaDescription["MinOrderQty",ParameterDirection.ReturnValue].IoType;
            aPmt[22] = new SqlParameter("@ProviderPrice", v_para.ParaDescription["ProviderPrice",ParameterDirection.ReturnValue].DataType);
            aPmt[22].Direction = v_para.ParaDescription["ProviderPrice",ParameterDirection.ReturnValue].IoType;
            aPmt[23] = new SqlParameter("@CompanyID", v_para.ParaDescription["CompanyID",ParameterDirection.ReturnValue].DataType);
            aPmt[23].Direction = v_para.ParaDescription["CompanyID",ParameterDirection.ReturnValue].IoType;
            //OpCode
            aPmt[24] = new SqlParameter("@OpCode", v_para.ParaDescription["OpCode",ParameterDirection.ReturnValue].DataType);
            aPmt[24].Direction = v_para.ParaDescription["OpCode",ParameterDirection.ReturnValue].IoType;
            //IsDefault
            aPmt[25] = new SqlParameter("@IsDefault", v_para.ParaDescription["IsDefault",ParameterDirection.ReturnValue].DataType);
            aPmt[25].Direction = v_para.ParaDescription["IsDefault",ParameterDirection.ReturnValue].IoType;
            //MoneyKind
            aPmt[26] = new SqlParameter("@MoneyKind", v_para.ParaDescription["MoneyKind",ParameterDirection.ReturnValue].DataType);
            aPmt[26].Direction = v_para.ParaDescription["MoneyKind",ParameterDirection.ReturnValue].IoType;
			
			if (isNew == true)
			{
				try
				{
					aNewPmt = new SqlParameter[28];					
					if(aPmt.Length>0)
					{	
						aPmt.CopyTo(aNewPmt, 1);
					}
					aNewPmt[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
					aNewPmt[0].Direction = ParameterDirection.ReturnValue;

					dtTmp = CSqlServerDataQueryAcess.Instance().Run("FTSP_410001",  aNewPmt, v_connection, v_transaction, ref htInfo);
                }
				catch (Exception ex)
				{
					success = false;
					errMsg = ex.Message;
				}
			}
			else
			{
				// 28 is the 27 built parameters plus @tradesysreturn at index 0.
				SqlParameter[] aUpdatePmt = new SqlParameter[28];
				if(aPmt.Length>0)
				{	
					// CopyTo at offset 1 moves CompanyIDs to index 1 and MoneyKind to index 27.
					aPmt.CopyTo(aUpdatePmt, 1);
				}
				aUpdatePmt[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
				aUpdatePmt[0].Direction = ParameterDirection.ReturnValue;
				try
				{
					// The call runs inside the caller's transaction; its Hashtable becomes the
					// result's htInfo.
					htInfo = CSqlServerDataEditAcess.Instance().Run("FTStatSP_410001", aUpdatePmt, v_connection, v_transaction);
				}
				catch (Exception ex)
				{
					// A failure here sets success to false and keeps only the exception message,
					// which leads to the rollback below.
					success = false;
					errMsg = ex.Message;
				}
			}
			// The result carries an empty DataTable on this path, so callers of this method read
			// their output from the Hashtable.
			CRunReturn rtn = new CRunReturn(success, errMsg, dtTmp, htInfo);
			if(!rtn.IsSuccess && v_transaction!=null)
			{
				if(v_transaction.Connection!=null)
				{
					v_transaction.Rollback();
				}
				
			}
			return rtn;
		}
	}
}
